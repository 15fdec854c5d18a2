/*
 * Queues lock-open requests and works through them one at a time from a Process.Timer. Each
 * request goes to the serial lock controller that ControllerType selects, and the outcome is
 * reported through LockOpened or LockOpenError. Open only adds to Commands under a lock, and
 * Timer_Tick removes the oldest command and talks to the hardware. Start must run before
 * ShowNumber, ShowMessage or Stop, because those use TimaxSDK and Start is where it is set. When
 * the timer raises Finished, the timer and the queue are dropped, so a later Start builds a new
 * timer.
 */
using System;
using System.Collections.Generic;


namespace Process_Gate_Managment_System
{
    public class Bus2
    {
        #region Properties

        /// <summary>
        /// Chooses the controller SDK that Timer_Tick uses. A value other than PLC0518 or PLC0222
        /// makes every open request end in LockOpenError without any hardware attempt.
        /// </summary>
        private ControllerType ControllerType { get; set; }
        /// <summary>
        /// First-in, first-out queue shared by Open and Timer_Tick. Adding and removing lock the
        /// list itself.
        /// </summary>
        private List<Command> Commands { get; set; }
        private Process.Timer Timer { get; set; }
        private byte ReadTime { get; set; }
        private int OpenTime { get; set; }
        private string CardSourceFile { get; set; }

        public TIMAX.SDK TimaxSDK { get; set; }

        #endregion

        #region Events

        public event EventHandler<EventArgs> LockOpened;
        public event EventHandler<EventArgs> LockOpenError;

        #endregion

        #region Constructors

        public Bus2(ControllerType ControllerType, byte ReadTime, int OpenTime, string CardSourceFile)
        {
            this.ControllerType = ControllerType;
            this.CardSourceFile = CardSourceFile;
            this.ReadTime = ReadTime;
            this.OpenTime = OpenTime;
            Commands = new List<Command>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// TimaxSDK is replaced on every call, but the timer is created and enabled only when none
        /// exists. Calling Start twice therefore does not add a second tick handler.
        /// </summary>
        public void Start(TIMAX.SDK TimaxSDK)
        {
            this.TimaxSDK = TimaxSDK;
            if (Timer == null)
            {
                Timer = new Process.Timer(1, 300, 0);
                Timer.Tick += Timer_Tick;
                Timer.Finished += Timer_Finished;
                Timer.Enabled = true;
            }
        }

        /// <summary>
        /// Timer stays assigned and the queued commands stay in the list. A Start called afterwards
        /// finds Timer set and skips the block that enables it.
        /// </summary>
        public void Stop()
        {
            if (Timer != null)
            {
                Timer.Enabled = false;
                TimaxSDK.Stop();
            }
        }

        /// <summary>
        /// Address and Relay are boxed as byte and Time as int. Timer_Tick unboxes them with
        /// exactly these types, so changing a parameter type here makes that unboxing throw
        /// InvalidCastException.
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

        public void ShowNumber(string IP, int Number)
        {
            string Message = string.Format("رختکن :  {0}", Number);
            TimaxSDK.ShowAlert(Message, IP, 3000);
        }

        public void ShowMessage(string IP, string Message)
        {
            TimaxSDK.ShowAlert(Message, IP, 3000);
        }

        /// <summary>
        /// Reverses the decimal digits of Data. For example, 120 gives "021" and -5 gives "5-".
        /// </summary>
        private string ReverseString(int Data)
        {
            char[] Array = Data.ToString().ToCharArray();
            System.Array.Reverse(Array);
            return new string(Array);
        }

        #endregion

        #region Events

        private void Timer_Tick(object Sender)
        {
            // Each tick removes at most one command, so requests are handled in the order Open
            // queued them.
            if (Commands.Count > 0)
            {
                Command Command;
                lock (Commands)
                {
                    Command = Commands[0];
                    Commands.RemoveAt(0);
                }
                if (Command.Name == "OpenLock")
                {
                    byte Address = (byte)Command.GetValue("Address");
                    byte Relay = (byte)Command.GetValue("Relay");
                    int OpenDuration = (int)Command.GetValue("Time");
                    string Port = (string)Command.GetValue("Port");


                    // Makes up to three attempts, each after a one-second pause. The first success
                    // raises LockOpened and returns, which skips LockOpenError.
                    if (ControllerType == ControllerType.PLC0518)
                    {
                        PCL0N518.SDK SDK = new PCL0N518.SDK(Port, 9600, Address);
                        int Error = 0;
                        do
                        {
                            System.Threading.Thread.Sleep(1000);
                            // In an unchecked context the cast keeps the low 16 bits, so a Time of
                            // 70000 arrives as 4464.
                            Command.Result = SDK.Open(Relay, (ushort)OpenDuration);
                            if (Command.Result)
                            {
                                LockOpened?.Invoke(this, new EventArgs());
                                return;
                            }
                            Error++;
                        } while (Error < 3);
                    }
                    else if (ControllerType == ControllerType.PLC0222)
                    {
                        PLC0222.SDK SDK = new PLC0222.SDK(Port, 9600, Address);
                        // The counter starts at 1 and the loop runs while it is below 1, so this
                        // branch makes a single attempt after a 200 ms pause.
                        int Error = 1;
                        do
                        {
                            System.Threading.Thread.Sleep(200);
                            Command.Result = SDK.Open(Relay, (ushort)OpenDuration);
                            if (Command.Result)
                            {
                                LockOpened?.Invoke(this, new EventArgs());
                                return;
                            }
                            Error++;
                        } while (Error < 1);
                    }
                    // Reached when every attempt has failed, or when ControllerType matches
                    // neither branch.
                    LockOpenError?.Invoke(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Clearing Timer lets the next Start create a new one. Commands still queued are discarded
        /// with the old list.
        /// </summary>
        private void Timer_Finished(object Sender)
        {
            Timer = null;
            Commands = new List<Command>();
        }

        #endregion
    }
}
