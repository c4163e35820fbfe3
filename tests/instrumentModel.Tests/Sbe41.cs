using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace instrumentModel.Tests
{
    /// <summary>
    /// Runs the SBE 41 stand-in, linked as COM2 in the test's folder, for the tests that share it.
    /// </summary>
    public class Sbe41 : IDisposable
    {
        private readonly Process _process;

        public Sbe41()
        {
            _process = Process.Start(new ProcessStartInfo("python3", Path.Combine(AppContext.BaseDirectory, "sbe41.py")) { RedirectStandardOutput = true });
            Assert.Equal("SBE41 stand-in ready on COM2", _process.StandardOutput.ReadLine());
        }

        public string received()
        {
            var line = _process.StandardOutput.ReadLineAsync();
            Assert.True(line.Wait(5000), "the SBE 41 stand-in received no command");
            return line.Result;
        }

        public void Dispose()
        {
            _process.Kill();
        }
    }

    [CollectionDefinition("COM2")]
    public class Com2 : ICollectionFixture<Sbe41>
    {
    }
}
