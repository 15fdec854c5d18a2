// Stand-in for the maker's locker card reader library PRN0N618 (serial bus): no hardware here, so no port is opened
// and no card is ever read; the clock and display commands are written as one line to standard output, with the
// reader's port and address.
using System;

namespace PRN0N618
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

        #region Methods
        // A poll of the reader: with no reader there is no card to hand back.
        public bool UploadCard(ref string Card)
        {
            return false;
        }

        public bool SetDateTime(byte Hour, byte Minute, ushort Year, byte Month, byte Day)
        {
            return Write("SetDateTime", Hour, Minute, Year, Month, Day);
        }

        public bool ShowLockBox(int Time, ushort Number)
        {
            return Write("ShowLockBox", Time, Number);
        }

        bool Write(string Method, params object[] Args)
        {
            Console.WriteLine("[PRN0N618] " + Method + " " + Port + " " + Address + " " + string.Join(" ", Args));
            return true;
        }
        #endregion
    }
}
