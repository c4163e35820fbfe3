/*
 * Defines the abstract contract for an instrument: a name, a status that starts as Initializing,
 * and status-returning operations for connecting, reading, writing, processing and running that
 * subclasses implement.
 */
using System;
using System.IO.Ports;
using Microsoft.SPOT;


namespace instrumentModel
{
    public abstract class InstrumentDevice
        {

        public enum DevStatus : int {Ready,Initializing,Error,Ok};

        private DevStatus _IDStatus;

        public DevStatus Status {
            get { return _IDStatus;}
            set { _IDStatus=value;}
        }

        private String _name;

        public String Id { get { return _name;} set{_name=value;}}

        public InstrumentDevice(String nameid)
        {
            _IDStatus = DevStatus.Initializing; 
            _name=nameid;
        }


        /// <summary>
        /// On finalization the device is disconnected, and the status is replaced by whatever
        /// disconnect returns.
        /// </summary>
        ~InstrumentDevice()
        {
            _IDStatus=disconnect();
        }

        public abstract DevStatus initialize();
        public abstract DevStatus connect();
        public abstract DevStatus read(byte[] msg, ref int length);
        public abstract DevStatus write(String msg);
        public abstract DevStatus disconnect();

        public abstract DevStatus process(String msg);

        public abstract DevStatus printState();

        public abstract void run();

    }
}
