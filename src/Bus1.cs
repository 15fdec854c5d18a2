/*
 * Drives a lock controller and a card reader from a periodic timer, passing every device call
 * through one shared command queue. Open and ShowNumber only enqueue commands, and the tick
 * handler itself enqueues a card upload every eleventh tick and a date and time push whenever the
 * minute changes. Each tick then takes at most one command from the head of the queue and runs it
 * against a newly built device SDK. Depending on the outcome it raises LockOpened, LockOpenError
 * or CardReceived. Load must run before any card event can fire, because received cards are
 * matched against the loaded list.
 */
using PCL0N518;
using Process;
using System;
using System.Collections.Generic;
using PLC0222;
using PRL0HA216V1;
using PRL0HA216V2;
using PRN0N618;
using PRL0HA613;

namespace Process_Gate_Managment_System
{
    public class Bus1
    {
        #region Inner Properties

        ControllerType ControllerType { get; set; }
        int Time { get; set; }
        string ReaderPort { get; set; }
        byte ReaderAddress { get; set; }
        /// <summary>
        /// Tick counter for card polling. It runs from 0 to 10 and is reset to 0 when an upload is
        /// queued.
        /// </summary>
        int CardStop { get; set; }
        /// <summary>
        /// First-in, first-out queue shared between callers of the public methods and the timer
        /// handler. Every add and take locks on the list itself.
        /// </summary>
        List<Command> Commands { get; set; }
        Timer Timer { get; set; }
        #endregion

        #region Propertys
        /// <summary>
        /// Card numbers accepted for CardReceived. It stays null until Load runs, and while it is
        /// null no card event is raised.
        /// </summary>
        public List<String> Cards { get; set; }
        string CardSourceFile { get; set; }
        #endregion

        #region Events
        public event EventHandler<CardEventArgs> CardReceived;
        public event EventHandler<EventArgs> LockOpened;
        public event EventHandler<EventArgs> LockOpenError;
        #endregion

        #region System Parameters
        Date SystemDate { get; set; }
        /// <summary>
        /// Hour and minute last queued for the reader. It is null until the first tick, so the
        /// first tick always queues a date and time update.
        /// </summary>
        Time SystemTime { get; set; }
        #endregion

        #region Counstructor
        public Bus1(ControllerType ControllerType, string ReaderPort, byte ReaderAddress, int Time, string CardSourceFile)
        {
            this.ControllerType = ControllerType;
            this.CardSourceFile = CardSourceFile;
            this.ReaderPort = ReaderPort;
            this.ReaderAddress = ReaderAddress;
            this.Time = Time;
            Commands = new List<Command>();
        }
        #endregion

        #region Privates
        /// <summary>
        /// Creates, hooks and enables the timer only when none exists, so repeated calls do not
        /// attach a second set of handlers. Stop only disables the timer and keeps the instance.
        /// </summary>
        public void Start()
        {
            if (Timer == null)
            {
                Timer = new Timer(1, 20, 0);
                Timer.Tick += Timer_Tick;
                Timer.Finished += Timer_Finished;
                Timer.Enabled = true;
            }
        }
        public void Stop()
        {
            if (Timer != null) Timer.Enabled = false;
        }
        /// <summary>
        /// Queues rather than executes, so the lock opens on a later tick after earlier commands
        /// are handled. Port, Address and Relay target the lock controller, independent of the
        /// reader settings.
        /// </summary>
        public void Open(string Port, byte Address, byte Relay, int Time)
        {
            Command Command = new Command("OpenLock");
            Command.Add("Port", Port);
            Command.Add("Address", Address);
            Command.Add("Relay", Relay);
            Command.Add("Time", Time);
            lock (Commands) Commands.Add(Command);
        }
        void UploadCard()
        {
            Command Command = new Command("UploadCard");
            Command.Add("Address", ReaderAddress);
            lock (Commands) Commands.Add(Command);
        }
        /// <summary>
        /// Values are captured when the command is queued, so a command that waits in the queue
        /// still sends the minute in which it was queued.
        /// </summary>
        void SetDateTime()
        {
            Command Command = new Command("SetDateTime");
            Command.Add("Year", Date.Now().Year);
            Command.Add("Month", Date.Now().Month);
            Command.Add("Day", Date.Now().Day);
            Command.Add("Hour", Process.Time.Now().Hour);
            Command.Add("Minute", Process.Time.Now().Minute);
            lock (Commands) Commands.Add(Command);
        }
        public void ShowNumber(int Number)
        {
            Command Command = new Command("ShowNumber");
            Command.Add("Number", Number);
            lock (Commands) Commands.Add(Command);
        }
        public void Load()
        {
            Cards = Card.GetList(CardSourceFile);
        }
        #endregion

        #region Events & Delegates

        private void Timer_Tick(object Sender)
        {
            // With CardStop starting at 0, ticks 1 to 10 raise it to 10, and tick 11 queues the
            // upload and resets it to 0. A poll is therefore queued every eleventh tick.
            if (CardStop == 10)
            {
                UploadCard();
                CardStop = 0;
            }
            else CardStop++;
            // Comparing the stored hour and minute with the current time queues at most one
            // SetDateTime per minute change.
            if (SystemTime == null || SystemTime.Hour != Process.Time.Now().Hour || SystemTime.Minute != Process.Time.Now().Minute)
            {
                SetDateTime();
                SystemTime = Process.Time.Now();
            }
            // At most one command is handled per tick, oldest first. The lock covers only the
            // take, so device I/O runs outside it and callers can keep queueing.
            if (Commands.Count > 0)
            {
                Command Command;
                lock (Commands)
                {
                    Command = Commands[0];
                    Commands.RemoveAt(0);
                }
                #region OpenLock
                if (Command.Name == "OpenLock")
                {
                    byte Address = (byte)Command.GetValue("Address");
                    byte Relay = (byte)Command.GetValue("Relay");
                    // Time is later cast to ushort, so values above 65535 wrap around.
                    int Time = (int)Command.GetValue("Time");
                    string Port = (string)Command.GetValue("Port");
                    if (ControllerType == ControllerType.PLC0518)
                    {
                        PCL0N518.SDK Controller = new PCL0N518.SDK(Port, 9600, Address);
                        // Up to three attempts are made, each preceded by a 1 s pause, so a
                        // failing open blocks this tick for about 3 s. On success it raises
                        // LockOpened and returns out of the whole handler.
                        for (int i = 0; i < 3; i++)
                        {
                            System.Threading.Thread.Sleep(1000);
                            Command.Result = Controller.Open(Relay, (ushort)Time);
                            if (Command.Result)
                            {
                                if (LockOpened != null) LockOpened(this, new EventArgs());
                                return;
                            }
                        }

                    }
                    else if (ControllerType == ControllerType.PLC0222)
                    {
                        PLC0222.SDK Controller = new PLC0222.SDK(Port, 9600, Address);
                        // This controller type gets a single attempt after a 200 ms pause.
                        for (int i = 0; i < 1; i++)
                        {
                            System.Threading.Thread.Sleep(200);
                            Command.Result = Controller.Open(Relay, (ushort)Time);
                            if (Command.Result)
                            {
                                if (LockOpened != null) LockOpened(this, new EventArgs());
                                return;
                            }
                        }
                    }

                    // Reached when every attempt failed, or when the controller type matches
                    // neither branch.
                    if (LockOpenError != null) LockOpenError(this, new EventArgs());
                }
                #endregion
                #region UploadCard
                else if (Command.Name == "UploadCard")
                {
                    byte ReaderAddress = (byte)Command.GetValue("Address");
                    PRN0N618.SDK Reader = new PRN0N618.SDK(ReaderPort, 9600, ReaderAddress);
                    string Card = null;
                    Command.Result = Reader.UploadCard(ref Card);
                    if (Command.Result && CardReceived != null)
                    {
                        // A read card is reported only when it appears in the loaded list. Unknown
                        // cards are dropped without any event.
                        if (Cards != null && Cards.IndexOf(Card) > -1)
                        {
                            CardReceived(this, new CardEventArgs(Card));
                        }
                    }                    
                }
                #endregion
                #region SetDateTime
                else if (Command.Name == "SetDateTime")
                {
                    int Hour = (int)Command.GetValue("Hour");
                    int Minute = (int)Command.GetValue("Minute");
                    int Day = (int)Command.GetValue("Day");
                    int Year = (int)Command.GetValue("Year");
                    int Month = (int)Command.GetValue("Month");
                    PRN0N618.SDK Reader = new PRN0N618.SDK(ReaderPort, 9600, ReaderAddress);
                    // Year is narrowed to ushort and the other fields to byte before the call.
                    Command.Result = Reader.SetDateTime((byte)Hour, (byte)Minute, (ushort)Year, (byte)Month, (byte)Day);
                }
                #endregion
                #region ShowNumber
                else if (Command.Name == "ShowNumber")
                {
                    // The 500 ms pause comes before the reader call. The number is narrowed to
                    // ushort, so values above 65535 wrap.
                    System.Threading.Thread.Sleep(500);
                    int Number = (int)Command.GetValue("Number");
                    PRN0N618.SDK Reader = new PRN0N618.SDK(ReaderPort, 9600, ReaderAddress);
                    Command.Result = Reader.ShowLockBox(3000, (ushort) Number);
                }
                #endregion
                #region Other
                else
                {
                }
                #endregion
            }
        }
        private void Timer_Finished(object Sender)
        {
            // Once the timer finishes, the queue starts empty again, so a later Start creates a new
            // timer that Open and ShowNumber can still queue commands for.
            Timer = null;
            Commands = new List<Command>();
        }
        #endregion
    }
}
