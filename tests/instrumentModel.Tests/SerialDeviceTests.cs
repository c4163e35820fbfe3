using System;
using System.IO;
using Xunit;

namespace instrumentModel.Tests
{
    [Collection("COM2")]
    public class SerialDeviceTests
    {
        private readonly Sbe41 _sbe41;

        public SerialDeviceTests(Sbe41 sbe41)
        {
            _sbe41 = sbe41;
        }

        [Fact]
        public void seaBird41SendsPTSThenDisconnectsAndConnectsAgain()
        {
            var sb41 = new SeaBird41();
            Assert.Equal("received PTS", _sbe41.received());
            Assert.Equal(InstrumentDevice.DevStatus.Ok, sb41.Status);

            Assert.Equal(InstrumentDevice.DevStatus.Ok, sb41.disconnect());
            // Once disconnected, write throws rather than returning a status.
            Assert.Throws<InvalidOperationException>(() => sb41.write("PTS\r"));

            Assert.Equal(InstrumentDevice.DevStatus.Ready, sb41.connect());
            Assert.Equal(InstrumentDevice.DevStatus.Ok, sb41.write(""));
            sb41.write("PTS\r");
            Assert.Equal("received PTS", _sbe41.received());
            sb41.disconnect();
        }

        [Fact]
        public void seaBird41WithoutCOM2ThrowsFromOpen()
        {
            string folder = Environment.CurrentDirectory;
            // A new empty folder has no COM2 link, so opening the port is refused.
            Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
            try
            {
                Assert.Throws<UnauthorizedAccessException>(() => new SeaBird41());
            }
            finally
            {
                // Restores the folder so later tests find COM2 again.
                Directory.SetCurrentDirectory(folder);
            }
        }
    }
}
