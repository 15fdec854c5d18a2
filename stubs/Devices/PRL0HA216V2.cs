// Stand-in for the maker's gate device library PRL0HA216V2 (four locks, card and fingerprint reader, serial port):
// no hardware here, so no port is opened and no card, fingerprint, lock or button event is raised; each command is
// written as one line to standard output.
using System;
using System.Collections.Generic;

namespace PRL0HA216V2
{
    public enum Lock { Lock1, Lock2, Lock3, Lock4 }
    public enum Button { Button1 = 1, Button2, Button3, Button4 }
    public enum Direction { Forward }
    public enum MessageIcon { None, Error, Info, Warning, Question }
    public enum Delay { Second0, Second1, Second2, Second3, Second4, Second5, Second6, Second7, Second8, Second9, Second10 }

    public class CardEventArgs : EventArgs
    {
        public string Number { get; set; }
    }

    public class FingerPrintEventArgs : EventArgs
    {
        public byte[] Template { get; set; }
    }

    public class LockEventArgs : EventArgs
    {
        public Lock Lock { get; set; }
    }

    public class ButtonEventArgs : EventArgs
    {
        public Button Button { get; set; }
    }

    public class SDK
    {
        #region Properties
        uint Address { get; set; }
        string Port { get; set; }
        int Baud { get; set; }
        byte ReadCardTime { get; set; }
        string CardsFile { get; set; }
        public List<string> Cards { get; set; }
        #endregion

        #region Events
        public event EventHandler<CardEventArgs> CardReceived;
        public event EventHandler<FingerPrintEventArgs> FingerPrintReceived;
        public event EventHandler<LockEventArgs> LockOpened;
        public event EventHandler<LockEventArgs> LockClosed;
        public event EventHandler<ButtonEventArgs> SelectionResultReceived;
        #endregion

        public SDK(uint Address, string Port, int Baud, byte ReadCardTime, string CardsFile)
        {
            this.Address = Address;
            this.Port = Port;
            this.Baud = Baud;
            this.ReadCardTime = ReadCardTime;
            this.CardsFile = CardsFile;
        }

        #region Methods
        public static Delay SecondToDelay(int Second)
        {
            return (Delay)Second;
        }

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

        public void OpenLock(Lock Lock, Delay Delay)
        {
            Write("OpenLock", Lock, Delay);
        }

        public void ShowAlert(MessageIcon Icon, Direction Direction, string Text, string Button, Delay Delay)
        {
            Write("ShowAlert", Icon, Direction, Text, Button, Delay);
        }

        public void ShowSession(Direction Direction, Delay LockDelay, Lock Lock, Delay ReedDelay, ushort Session, ushort Year, byte Month, byte Day, ushort Number, string Text)
        {
            Write("ShowSession", Direction, LockDelay, Lock, ReedDelay, Session, Year, Month, Day, Number, Text);
        }

        public void ShowSelection(Direction Direction, Delay Delay, List<string> Items)
        {
            Write("ShowSelection", Direction, Delay, string.Join("|", Items));
        }

        static void Write(string Method, params object[] Args)
        {
            Console.WriteLine(("[PRL0HA216V2] " + Method + " " + string.Join(" ", Args)).Replace("\n", "\\n"));
        }
        #endregion
    }
}
