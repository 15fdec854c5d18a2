// Stand-in for the maker's gate device library PRL0HA613 (one door, serial port): no hardware here, so no port
// is opened and no port, door, salon or card event is raised; each command is written as one line to standard output.
using System;
using System.Collections.Generic;

namespace PRL0HA613
{
    public delegate void EventHandler1(object Sender);
    public delegate void EventHandler2(object Sender, object Object);

    public enum DoorAction { None, Login, Logout }
    public enum MessageBoxIcon { None, Error, Info, Warning, Question }

    public class Door
    {
        public event EventHandler1 DoorOpened;
        public event EventHandler1 DoorClosed;

        public void Open(DoorAction Action, uint Time)
        {
            SDK.Write("Open", Action, Time);
        }
    }

    public class Reader
    {
        public event EventHandler2 CardRecevied;
    }

    public class Salon
    {
        public int Index { get; set; }
    }

    public class SDK
    {
        #region Properties
        string Port { get; set; }
        byte ReadCardTime { get; set; }
        string CardsFile { get; set; }
        string DevFile { get; set; }
        public List<string> Cards { get; set; }
        public Door Door { get; } = new Door();
        public Reader Reader { get; } = new Reader();
        public Salon SelectedSalon { get; set; }
        #endregion

        #region Events
        public event EventHandler1 PortConnected;
        public event EventHandler1 PortDisconnected;
        public event EventHandler1 SalonSelected;
        #endregion

        public SDK(string Port, byte ReadCardTime, string CardsFile, string DevFile)
        {
            this.Port = Port;
            this.ReadCardTime = ReadCardTime;
            this.CardsFile = CardsFile;
            this.DevFile = DevFile;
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

        public void ShowMessage(string Text, uint Time, MessageBoxIcon Icon)
        {
            Write("ShowMessage", Text, Time, Icon);
        }

        public void ShowSalon(uint Time)
        {
            Write("ShowSalon", Time);
        }

        internal static void Write(string Method, params object[] Args)
        {
            Console.WriteLine(("[PRL0HA613] " + Method + " " + string.Join(" ", Args)).Replace("\n", "\\n"));
        }
        #endregion
    }
}
