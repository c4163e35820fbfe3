# Stand-in for the Sea-Bird SBE 41 instrument, which this machine does not have: it opens a
# pseudo-terminal, links its device as COM2 in the current folder and prints each command it
# receives (commands end in a carriage return).
import os
import pty

master, device = pty.openpty()
if os.path.lexists("COM2"):
    os.remove("COM2")
os.symlink(os.ttyname(device), "COM2")
print("SBE41 stand-in ready on COM2", flush=True)
command = b""
while True:
    for byte in os.read(master, 1024):
        if byte == 13:
            print("received " + command.decode(), flush=True)
            command = b""
        else:
            command += bytes([byte])
