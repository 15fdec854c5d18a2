// Stand-in for the maker's card reader and relay controller library PRN0N1117 (serial port): no hardware here, so
// no port is opened and no card event is raised; each command is written as one line to standard output.
using System;
using System.Collections.Generic;

namespace PRN0N1117
{
    public class CardEventArgs : EventArgs
    {
        public string Number { get; set; }
    }

    public class SDK
    {
        #region Properties
        string Port { get; set; }
        int Baud { get; set; }
        byte ReadCardTime { get; set; }
        string CardsFile { get; set; }
        public List<string> Cards { get; set; }
        #endregion

        public event EventHandler<CardEventArgs> CardReceived;

        public SDK(string Port, int Baud, byte ReadCardTime, string CardsFile)
        {
            this.Port = Port;
            this.Baud = Baud;
            this.ReadCardTime = ReadCardTime;
            this.CardsFile = CardsFile;
        }

        #region Methods
        // The card file can't be read on this machine, so the list stays empty.
        public void Load()
        {
            Cards = new List<string>();
        }

        public void Start()
        {
        }

        public void Stop()
        {
        }

        public void Open(byte Relay, ushort Time)
        {
            Console.WriteLine("[PRN0N1117] Open " + Relay + " " + Time);
        }
        #endregion
    }
}
