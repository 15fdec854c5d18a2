// Stand-in for the maker's gate device library PRL0HA216V1 (four doors, serial port): no hardware here, so no port
// is opened, Connected stays false and no port, door, salon or card event is raised; each command is written as one
// line to standard output.
using System;
using System.Collections.Generic;

namespace PRL0HA216V1
{
    public delegate void EventHandler1(object Sender);
    public delegate void EventHandler2(object Sender, object Object);

    public enum DoorAction { None, Login, Logout }
    public enum MessageBoxIcon { None, Error, Info, Warning, Question }

    public class Door
    {
        // 1-based, as the doors are numbered on the gate.
        int Number { get; set; }

        public event EventHandler1 DoorOpened;
        public event EventHandler1 DoorClosed;

        public Door(int Number)
        {
            this.Number = Number;
        }

        public void Open(DoorAction Action, uint Time)
        {
            SDK.Write("Open", Number, Action, Time);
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
        public List<string> Cards { get; set; }
        public List<Door> Doors { get; } = new List<Door> { new Door(1), new Door(2), new Door(3), new Door(4) };
        public Reader Reader { get; } = new Reader();
        public Salon SelectedSalon { get; set; }
        public bool Connected { get; set; }
        #endregion

        #region Events
        public event EventHandler1 PortConnected;
        public event EventHandler1 PortDisconnected;
        public event EventHandler1 SalonSelected;
        #endregion

        public SDK(string Port, byte ReadCardTime, string CardsFile)
        {
            this.Port = Port;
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
            Console.WriteLine(("[PRL0HA216V1] " + Method + " " + string.Join(" ", Args)).Replace("\n", "\\n"));
        }
        #endregion
    }
}
