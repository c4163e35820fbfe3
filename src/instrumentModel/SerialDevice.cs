/*
 * Implements an instrument over a serial port: the constructor stores the port settings, then
 * calls initialize, which builds the SerialPort and opens it through connect. Each operation
 * writes its result into the shared Status property, so later calls overwrite earlier results.
 */
using System;
using System.Text;
using System.IO.Ports;
using Microsoft.SPOT;

namespace instrumentModel
{
    abstract class SerialDevice : InstrumentDevice
    {

        /// <summary>
        /// The values match those of System.IO.Ports.Parity, so initialize can cast directly; for
        /// example, Odd = 1 becomes Parity.Odd.
        /// </summary>
        public enum SerialParity {Even = 2,Odd = 1,None = 0,Mark = 3,Space = 4};

        public struct PortSettings
        {
            public string Name;
            public int BaudRate;
            public int ByteSize;
            public SerialParity Parity;
            public int StopBits;

            public PortSettings(string name, int baudrate, int bytesize, SerialParity parity, int stopbits) {Name=name;BaudRate=baudrate;ByteSize=bytesize; Parity=parity; StopBits=stopbits;}
        };

        private SerialPort _port;

        private PortSettings _portsettings;

        public SerialDevice(String name, String portname, int baudrate, int bytesize, SerialParity parity, int stopbits)
            : base (name)
        {
            // creates a SerialDevice having some name "name", open port "portname", with given parameters (baudrate, bytesize, parity, stopbits

           _portsettings.Name=portname;_portsettings.ByteSize=bytesize; _portsettings.Parity=parity; _portsettings.StopBits=stopbits;_portsettings.BaudRate=baudrate;

           // initialize returns Status after connect has set it, so this stores Ready when the
           // port opened and Error otherwise.
           Status=initialize();
        }

        public override DevStatus initialize()
        {
            // The stop bits integer is cast as it is, so 1 selects the StopBits member whose value
            // is 1.
            _port = new SerialPort(_portsettings.Name, _portsettings.BaudRate, (System.IO.Ports.Parity)_portsettings.Parity, _portsettings.ByteSize, (System.IO.Ports.StopBits)_portsettings.StopBits);

            connect();

            return Status; 
        }

        public override DevStatus printState()
        {
            return Status;
        }

        public override DevStatus process(String msg)
        {
            return Status;
        }

        public override DevStatus disconnect()
        {
            if (_port.IsOpen) _port.Close();
            
            // Status reflects whether the port is still open after the close attempt, not whether
            // a close was needed.
            if (_port.IsOpen) Status= DevStatus.Error;
            else Status=DevStatus.Ok;
            
            return Status;
        }

        public override DevStatus connect()
        {
            if (!_port.IsOpen) _port.Open();

            if (_port.IsOpen) Status=DevStatus.Ready;
            else Status=DevStatus.Error;
            
            return Status;
        }

        public override DevStatus write(String msg)
        {

            byte[] ByteMessage = Encoding.UTF8.GetBytes(msg);

            // An empty string encodes to zero bytes, so nothing is sent, yet the status still
            // becomes Ok.
            if (ByteMessage.Length >0)
            {
                _port.Write(ByteMessage, 0, ByteMessage.Length);
                
                Debug.Print("Printing String to Port\n");
                Debug.Print(msg);
            }

            Status=DevStatus.Ok;

            return Status;
        }

        /// <summary>
        /// The buffer and length are left untouched; only the current status is returned.
        /// </summary>
        public override DevStatus read(byte[] msg, ref int length)
        {
            return Status;
        }
    }
}
