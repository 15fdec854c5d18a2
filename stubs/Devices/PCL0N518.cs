// Stand-in for the maker's locker controller library PCL0N518 (serial bus): no hardware here, so no port is opened;
// opening a relay is written as one line to standard output, with the controller's port and address.
using System;

namespace PCL0N518
{
    public class SDK
    {
        string Port { get; set; }
        int Baud { get; set; }
        byte Address { get; set; }

        public SDK(string Port, int Baud, byte Address)
        {
            this.Port = Port;
            this.Baud = Baud;
            this.Address = Address;
        }

        public bool Open(byte Relay, ushort Time)
        {
            Console.WriteLine("[PCL0N518] Open " + Port + " " + Address + " " + Relay + " " + Time);
            return true;
        }
    }
}
