using System;
using System.IO;
using Xunit;

namespace instrumentModel.Tests
{
    [Collection("COM2")]
    public class ProgramTests
    {
        private readonly Sbe41 _sbe41;

        public ProgramTests(Sbe41 sbe41)
        {
            _sbe41 = sbe41;
        }

        [Fact]
        public void mainPrintsGreetingAndSendsPTS()
        {
            var console = new StringWriter();
            // Redirects console output so the greeting can be checked.
            Console.SetOut(console);

            Program.Main();

            Assert.Contains("Hello World!", console.ToString());
            Assert.Equal("received PTS", _sbe41.received());
        }
    }
}
