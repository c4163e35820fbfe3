using System;
using System.IO.Ports;
using Microsoft.SPOT;


namespace instrumentModel
{
    class SeaBird41 : SerialDevice
    {

        /// <summary>
        /// The constructor checks Status after the base constructor has already opened COM2.
        /// </summary>
        public SeaBird41()
            : base("SBE41", "COM2", 19200, 8, SerialParity.None, 1)
       
            // init: create the device assuming it exists on COM2, 19200 baud, 8bit data, No parity, 1 stop bit

        {
            // if initialize OK
            if (Status==DevStatus.Ready)
            {
                // An exception from setup or run is caught and reported as Error.
                try
                {
                    setup();
                    run();
                }
                catch (Exception)
                {
                    Status=DevStatus.Error;
                }
            }
        }

        public void setup()
        {
        }

        public void sendPTS()
                {
                    // The command ends in a carriage return because the device reads input line by
                    // line.
                    write("PTS\r");
                }


        public override DevStatus process(string msg)
        {
            return base.process(msg);
        }

        public override void run()
        {
            sendPTS();
        }
    }


}
