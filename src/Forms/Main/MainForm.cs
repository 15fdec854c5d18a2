/*
 * Runs the tray window of a gate and locker access program. MainForm_Shown builds the helpers, the
 * remote command server and the timers, then one gate device SDK picked by Config.Gate.Device and
 * an optional locker bus picked by Config.Lock.Type. Card and fingerprint events from the devices
 * are pushed into two lock-guarded queues. Two service timers each pop one entry per tick: entries
 * in the first queue go to roll-call validation or scan forwarding, and entries in the second go
 * to locker opening. Remote commands switch the shared ScanCard and ScanFingerPrint flags and open
 * doors or lockers. Each SDK property stays null unless it was created, and most code picks the
 * active hardware path with null checks.
 */
using Process_Gate_Managment_System.Forms.Configuration;
using Process_Gate_Managment_System.Classes;
using Log;
using PRL0HA613;
using PRL0HA216V1;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Management.Automation.Runspaces;
using System.Net.NetworkInformation;
using System.IO;
using System.Threading;
using System.Net.Sockets;

namespace Process_Gate_Managment_System.Forms.Main
{
    /// <summary>
    /// The designer settings make the form borderless, topmost and absent from the taskbar. It
    /// hides itself when it loses focus and is brought back through the tray icon.
    /// </summary>
    public class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The signed-in user passed to the constructor. AddUserLog attributes every activity
        /// record to this user.
        /// </summary>
        public Log.User User { get; set; }
        /// <summary>
        /// Created first in MainForm_Shown and null before that. Every MessageForm raised by lock,
        /// roll-call and error handlers is queued through it.
        /// </summary>
        public FormHelper FormHelper { get; set; }
        /// <summary>
        /// Loaded from the database at startup and reloaded when the server sends
        /// UPDATEFINGERPRINTS. It converts raw templates to fingerprint data and matches them to
        /// members.
        /// </summary>
        public FingerPrintHelper FingerPrintHelper { get; set; }
        /// <summary>
        /// GenerateDevice sets at most one of the five device SDK properties, and the rest stay
        /// null. TIMAXSDK can also be set by GenerateBus2 when a Bus2 locker bus needs it.
        /// </summary>
        public PRL0HA613.SDK PRL0HA613SDK { get; set; }
        public PRL0HA216V1.SDK PRL0HA216V1SDK { get; set; }
        public PRL0HA216V2.SDK PRL0HA216V2SDK { get; set; }
        public PRN0N1117.SDK PRN0N1117SDK { get; set; }
        public TIMAX.SDK TIMAXSDK { get; set; }
        /// <summary>
        /// GenerateBus sets at most one of Bus1SDK and Bus2SDK, and only when Config.Lock.Status is
        /// true. OpenLock uses their null checks to choose the locker protocol.
        /// </summary>
        public Bus1 Bus1SDK { get; set; }
        public Bus2 Bus2SDK { get; set; }
        /// <summary>
        /// The remote command channel. Port, scan and card handlers call Server.Send, so it is
        /// created before any device in MainForm_Shown.
        /// </summary>
        public Process.Server Server { get; set; }
        /// <summary>
        /// A one-shot flag set by the SCANCARD command. The next card taken from the first queue is
        /// sent to the server instead of being validated, and the flag is then cleared.
        /// </summary>
        public bool ScanCard { get; set; }
        /// <summary>
        /// A one-shot flag set by SCANFINGERPRINT. The next decoded fingerprint is sent to the
        /// server as text with its quality instead of being matched to a member.
        /// </summary>
        public bool ScanFingerPrint { get; set; }
        /// <summary>
        /// Drives the automatic roll-call logout in LogoutTimer_Tick. It is disabled in
        /// MainForm_FormClosed.
        /// </summary>
        public Process.Timer LogoutTimer { get; set; }
        /// <summary>
        /// Created only by GenerateTIMAX, so it stays null for the serial gate devices. The null
        /// check on close covers that case.
        /// </summary>
        public Process.Timer NetworkTimer { get; set; }
        /// <summary>
        /// A first-in, first-out queue of gate-side card numbers and fingerprint templates. Device
        /// event threads add to it and Access1ServiceTimer removes from it, always under a lock on
        /// the list itself.
        /// </summary>
        private List<UserInterface> Access1UserInterfaces { get; set; }
        /// <summary>
        /// Pops one gate-side entry per tick. LogByCard and LogByFingerPrint run on this timer's
        /// tick, not on the device's event thread.
        /// </summary>
        public Process.Timer Access1ServiceTimer { get; set; }
        /// <summary>
        /// The locker-side queue. It is filled by Bus1 card reads and by TIMAX reads whose IP
        /// equals Config.Lock.IP, and drained by Access2ServiceTimer.
        /// </summary>
        private List<UserInterface> Access2UserInterfaces { get; set; }
        public Process.Timer Access2ServiceTimer { get; set; }

        private System.Windows.Forms.NotifyIcon NotifyIcon;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Panel HeaderPanel;
        private System.Windows.Forms.PictureBox BannerBox;
        private System.Windows.Forms.Button LockConfigurationBtn;
        private System.Windows.Forms.Button SoundConfigurationBtn;
        private System.Windows.Forms.Button GateConfigurationBtn;
        private System.Windows.Forms.Button UpdateBtn;
        private System.Windows.Forms.Button OpenLockBtn;
        private System.Windows.Forms.Button OpenGateBtn;
        private System.Windows.Forms.Button RollCallConfigurationBtn;
        private System.Windows.Forms.Button ExitBtn;
        private System.Windows.Forms.Button ReciptBtn;
        private System.Windows.Forms.Panel InformationPanel;
        private System.Windows.Forms.Label Door1Lbl;
        private System.Windows.Forms.Label Door4ValueLbl;
        private System.Windows.Forms.Label Door3ValueLbl;
        private System.Windows.Forms.Label Door2ValueLbl;
        private System.Windows.Forms.Label Door1ValueLbl;
        private System.Windows.Forms.Label Door4Lbl;
        private System.Windows.Forms.Label Door3Lbl;
        private System.Windows.Forms.Label Door2Lbl;
        private System.Windows.Forms.Label Salon4ValueLbl;
        private System.Windows.Forms.Label Salon3ValueLbl;
        private System.Windows.Forms.Label Salon2ValueLbl;
        private System.Windows.Forms.Label Salon1ValueLbl;
        private System.Windows.Forms.Label Salon4Lbl;
        private System.Windows.Forms.Label Salon3Lbl;
        private System.Windows.Forms.Label Salon2Lbl;
        private System.Windows.Forms.Label Salon1Lbl;
        private System.Windows.Forms.Label StatusValueLbl;
        private System.Windows.Forms.Label StatusLbl;
        private System.Windows.Forms.Label CardValueLbl;
        private System.Windows.Forms.Label CardLbl;

        /// <summary>
        /// Registers this instance with the static RollCallHelper before the designer controls
        /// exist. Hardware, server and timers are not created here but in MainForm_Shown, once the
        /// form has been shown.
        /// </summary>
        public MainForm(User User)
        {
            RollCallHelper.MainForm = this;
            this.User = User;
            InitializeComponent();
        }

        /// <summary>
        /// Shows the title of each of the four configured salons. A salon ID with no matching row
        /// leaves its label empty instead of failing.
        /// </summary>
        private void FillFields()
        {
            Log.Salon Salon1 = Log.Salon.GetById(GetDatabase(), Config.Gate.Salon1.ID);
            Log.Salon Salon2 = Log.Salon.GetById(GetDatabase(), Config.Gate.Salon2.ID);
            Log.Salon Salon3 = Log.Salon.GetById(GetDatabase(), Config.Gate.Salon3.ID);
            Log.Salon Salon4 = Log.Salon.GetById(GetDatabase(), Config.Gate.Salon4.ID);
            Salon1ValueLbl.Text = Salon1 != null ? Salon1.Title : "";
            Salon2ValueLbl.Text = Salon2 != null ? Salon2.Title : "";
            Salon3ValueLbl.Text = Salon3 != null ? Salon3.Title : "";
            Salon4ValueLbl.Text = Salon4 != null ? Salon4.Title : "";
        }

        /// <summary>
        /// Must run before GenerateDevice so that fingerprint templates arriving from a device can
        /// be matched.
        /// </summary>
        private void GenerateFingerPrintHelper()
        {
            FingerPrintHelper = new FingerPrintHelper();
            FingerPrintHelper.Load(GetDatabase());
        }

        /// <summary>
        /// The logout check repeats while the timer is enabled. LogoutTimer_Tick itself decides on
        /// each tick whether the timeout setting is active.
        /// </summary>
        private void GenerateTimer()
        {
            LogoutTimer = new Process.Timer(0, 60000, 0);
            LogoutTimer.Tick += new Process.EventHandler(LogoutTimer_Tick);
            LogoutTimer.Enabled = true;
        }

        /// <summary>
        /// Subscribes to the static keyboard listener for the life of the program. Shortkeys and
        /// door indexes are read from Config on every key press, so changed settings take effect
        /// without subscribing again.
        /// </summary>
        private void GenerateShortKey()
        {
            Process.KeyboardListener.s_KeyEventHandler += (object sender, EventArgs e) =>
            {
                Process.KeyboardListener.UniversalKeyEventArgs UniversalKeyEventArgs = (Process.KeyboardListener.UniversalKeyEventArgs)e;
                string Salon1Shortkey = Config.Gate.Salon1.Shortkey;
                int Salon1DoorIndex = Config.Gate.Salon1.DoorIndex;
                // Converts the one-based door index in the configuration to the zero-based byte
                // used by OpenDoor. For example, 3 becomes 2, while 1, 0 and negative values all
                // become 0.
                Salon1DoorIndex = Salon1DoorIndex > 0 ? Salon1DoorIndex - 1 : 0;
                string Salon2Shortkey = Config.Gate.Salon2.Shortkey;
                int Salon2DoorIndex = Config.Gate.Salon2.DoorIndex;
                Salon2DoorIndex = Salon2DoorIndex > 0 ? Salon2DoorIndex - 1 : 0;
                string Salon3Shortkey = Config.Gate.Salon3.Shortkey;
                int Salon3DoorIndex = Config.Gate.Salon3.DoorIndex;
                Salon3DoorIndex = Salon3DoorIndex > 0 ? Salon3DoorIndex - 1 : 0;
                string Salon4Shortkey = Config.Gate.Salon4.Shortkey;
                int Salon4DoorIndex = Config.Gate.Salon4.DoorIndex;
                Salon4DoorIndex = Salon4DoorIndex > 0 ? Salon4DoorIndex - 1 : 0;
                // KeyData is compared by its enum text, such as "F5", against each configured
                // shortkey string. Salons are tested in order 1 to 4 and only the first match
                // opens a door. An empty shortkey never matches.
                if (!string.IsNullOrEmpty(Salon1Shortkey) && UniversalKeyEventArgs.KeyData.ToString() == Salon1Shortkey)
                {
                    RollCallHelper.OpenDoor(this, (byte)Salon1DoorIndex);
                }
                else if (!string.IsNullOrEmpty(Salon2Shortkey) && UniversalKeyEventArgs.KeyData.ToString() == Salon2Shortkey)
                {
                    RollCallHelper.OpenDoor(this, (byte)Salon2DoorIndex);
                }
                else if (!string.IsNullOrEmpty(Salon3Shortkey) && UniversalKeyEventArgs.KeyData.ToString() == Salon3Shortkey)
                {
                    RollCallHelper.OpenDoor(this, (byte)Salon3DoorIndex);
                }
                else if (!string.IsNullOrEmpty(Salon4Shortkey) && UniversalKeyEventArgs.KeyData.ToString() == Salon4Shortkey)
                {
                    RollCallHelper.OpenDoor(this, (byte)Salon4DoorIndex);
                }
            };
         }

        /// <summary>
        /// Maps Config.Gate.Device to one SDK setup. Values outside 0 to 6 create no device, and
        /// the card count label is then left unset.
        /// </summary>
        private void GenerateDevice()
        {
            /*
                0 => PRL0HA613,
                1 => PRL0HA216V1,
                2 => PRL0HA216V2,
                3 => PRL0HA216V1RFID,
                4 => PRL0HA216V2RFID,
                5 => PRN0N1117,
                6 => TIMAX
             */

            switch (Config.Gate.Device)
            {
                case 0:
                    GeneratePRL0HA613();
                    break;
                case 1:
                    GeneratePRL0HA216V1();
                    break;
                case 2:
                    GeneratePRL0HA216V2();
                    break;
                // Device values 3 and 4 use the same setup as 1 and 2. Nothing different is passed
                // to the SDK for them.
                case 3:
                    GeneratePRL0HA216V1();
                    break;
                case 4:
                    GeneratePRL0HA216V2();
                    break;
                case 5:
                    GeneratePRN0N1117();
                    break;
                case 6:
                    // The gate TIMAX is created with HEX encoding and as a FingerPrint device.
                    // GenerateBus2 uses the same pair when it has to create one.
                    GenerateTIMAX(TIMAX.CUDP.EncodingType.HEX, TIMAX.DeviceType.FingerPrint);
                    break;
            }
        }

        /// <summary>
        /// Sets up the single-door serial reader. Handlers are attached before Load and Start. Port
        /// state, door state and salon selection update labels or run validation, and card reads
        /// only enqueue to the first queue.
        /// </summary>
        private void GeneratePRL0HA613()
        {
            PRL0HA613SDK = new PRL0HA613.SDK(Config.Gate.SerialPort, (byte)Config.Gate.ReadCardTime, Config.Gate.SourceCardsFile, Config.Gate.DevFile);
            PRL0HA613SDK.PortConnected += new PRL0HA613.EventHandler1(PRL0HA613_PortConnected);
            PRL0HA613SDK.PortDisconnected += new PRL0HA613.EventHandler1(PRL0HA613_PortDisconnected);
            PRL0HA613SDK.Reader.CardRecevied += new PRL0HA613.EventHandler2(PRL0HA613_CardRecevied);
            PRL0HA613SDK.Door.DoorClosed += new PRL0HA613.EventHandler1(PRL0HA613_DoorClosed);
            PRL0HA613SDK.Door.DoorOpened += new PRL0HA613.EventHandler1(PRL0HA613_DoorOpened);
            PRL0HA613SDK.SalonSelected += new PRL0HA613.EventHandler1(PRL0HA613_SalonSelected);
            PRL0HA613SDK.Load();
            PRL0HA613SDK.Start();
            // Shows the number of cards the SDK loaded, or "0" when its Cards list is null.
            // UpdateDevice refreshes the same label after replacing the card file.
            CardValueLbl.Text = (PRL0HA613SDK.Cards != null) ? PRL0HA613SDK.Cards.Count.ToString() : "0";
        }

        /// <summary>
        /// The V1 SDK exposes four doors as Doors[0] to Doors[3]. Each door's open and close events
        /// feed the Door1 to Door4 value labels in the same order.
        /// </summary>
        private void GeneratePRL0HA216V1()
       {
           PRL0HA216V1SDK = new PRL0HA216V1.SDK(Config.Gate.SerialPort, (byte)Config.Gate.ReadCardTime, Config.Gate.SourceCardsFile);
           PRL0HA216V1SDK.PortConnected += new PRL0HA216V1.EventHandler1(PRL0HA216_PortConnected);
           PRL0HA216V1SDK.PortDisconnected += new PRL0HA216V1.EventHandler1(PRL0HA216_PortDisconnected);
           PRL0HA216V1SDK.Reader.CardRecevied += new PRL0HA216V1.EventHandler2(PRL0HA216_CardRecevied);
           PRL0HA216V1SDK.Doors[0].DoorClosed += new PRL0HA216V1.EventHandler1(PRL0HA216_Door1Closed);
           PRL0HA216V1SDK.Doors[1].DoorClosed += new PRL0HA216V1.EventHandler1(PRL0HA216_Door2Closed);
           PRL0HA216V1SDK.Doors[2].DoorClosed += new PRL0HA216V1.EventHandler1(PRL0HA216_Door3Closed);
           PRL0HA216V1SDK.Doors[3].DoorClosed += new PRL0HA216V1.EventHandler1(PRL0HA216_Door4Closed);
           PRL0HA216V1SDK.Doors[0].DoorOpened += new PRL0HA216V1.EventHandler1(PRL0HA216_Door1Opened);
           PRL0HA216V1SDK.Doors[1].DoorOpened += new PRL0HA216V1.EventHandler1(PRL0HA216_Door2Opened);
           PRL0HA216V1SDK.Doors[2].DoorOpened += new PRL0HA216V1.EventHandler1(PRL0HA216_Door3Opened);
           PRL0HA216V1SDK.Doors[3].DoorOpened += new PRL0HA216V1.EventHandler1(PRL0HA216_Door4Opened);
           PRL0HA216V1SDK.SalonSelected += new PRL0HA216V1.EventHandler1(PRL0HA216_SalonSelected);
           PRL0HA216V1SDK.Load();
           PRL0HA216V1SDK.Start();
           CardValueLbl.Text = (PRL0HA216V1SDK.Cards != null) ? PRL0HA216V1SDK.Cards.Count.ToString() : "0";
       }

       /// <summary>
       /// V2 reports lock state through one pair of events that carry which lock changed. Its
       /// fingerprint event calls LogByFingerPrint directly and skips the first queue.
       /// </summary>
       private void GeneratePRL0HA216V2()
       {
           PRL0HA216V2SDK = new PRL0HA216V2.SDK(System.UInt32.MaxValue, Config.Gate.SerialPort, 9600, (byte)Config.Gate.ReadCardTime, Config.Gate.SourceCardsFile);
           PRL0HA216V2SDK.CardReceived += new EventHandler<PRL0HA216V2.CardEventArgs>(PRL0HA216V2SDK_CardReceived);
           PRL0HA216V2SDK.FingerPrintReceived += new EventHandler<PRL0HA216V2.FingerPrintEventArgs>(PRL0HA216V2SDK_FingerPrintReceived);
           PRL0HA216V2SDK.LockClosed += new EventHandler<PRL0HA216V2.LockEventArgs>(PRL0HA216V2SDK_LockClosed);
           PRL0HA216V2SDK.LockOpened += new EventHandler<PRL0HA216V2.LockEventArgs>(PRL0HA216V2SDK_LockOpened);
           PRL0HA216V2SDK.SelectionResultReceived += new EventHandler<PRL0HA216V2.ButtonEventArgs>(PRL0HA216V2SDK_SelectionResultReceived);
           PRL0HA216V2SDK.Load();
           PRL0HA216V2SDK.Start();
           CardValueLbl.Text = (PRL0HA216V2SDK.Cards != null) ? PRL0HA216V2SDK.Cards.Count.ToString() : "0";
       }

        /// <summary>
        /// This SDK raises only card events, so no door, port or salon labels are updated for it.
        /// </summary>
        private void GeneratePRN0N1117()
        {            
           PRN0N1117SDK = new PRN0N1117.SDK(Config.Gate.SerialPort, 19200, (byte)Config.Gate.ReadCardTime, Config.Gate.SourceCardsFile);
           PRN0N1117SDK.CardReceived += new EventHandler<PRN0N1117.CardEventArgs>(PRN0N1117SDK_CardReceived);
           PRN0N1117SDK.Load();
           PRN0N1117SDK.Start();
           CardValueLbl.Text = (PRN0N1117SDK.Cards != null) ? PRN0N1117SDK.Cards.Count.ToString() : "0";
        }

        /// <summary>
        /// Creates the network device SDK. It also starts the NetworkTimer connectivity watchdog,
        /// which no serial device setup creates.
        /// </summary>
        private void GenerateTIMAX(TIMAX.CUDP.EncodingType Encoding, TIMAX.DeviceType Type)
        {
            int Port = Config.Gate.NetPort;
            // Falls back to the lock's port when the gate port is 0. For example, a gate NetPort
            // of 0 and a lock NetPort of 5005 gives 5005.
            if (Port == 0) { Port = Config.Lock.NetPort; }
            TIMAXSDK = new TIMAX.SDK(Port, (byte)Config.Gate.ReadCardTime, Config.Gate.SourceCardsFile, Encoding, Type);
            TIMAXSDK.CardReceived += new EventHandler<TIMAX.CardEventArgs>(TIMAXSDK_CardReceived);
            TIMAXSDK.FingerPrintReceived += new EventHandler<TIMAX.FingerPrintEventArgs>(TIMAXSDK_FingerPrintReceived);
            TIMAXSDK.Load();
            TIMAXSDK.Start();
            // The title text is sent to each configured unit, gate and lock, when its IP is set.
            // With neither IP set, nothing is sent.
            if (!string.IsNullOrEmpty(Config.Gate.IP))
            {
                TIMAXSDK.SetTitle("jalvolor تولید کننده گیت های کنترل تردد باشگاهی", Config.Gate.IP);
            }
            if (!string.IsNullOrEmpty(Config.Lock.IP))
            {
                TIMAXSDK.SetTitle("jalvolor تولید کننده گیت های کنترل تردد باشگاهی", Config.Lock.IP);
            }
            // Every tick pings the gate IP, or the lock IP when no gate IP is set. See
            // NetworkTimer_Tick.
            NetworkTimer = new Process.Timer(0, 10000, 0);
            NetworkTimer.Tick += new Process.EventHandler(NetworkTimer_Tick);
            NetworkTimer.Enabled = true;
            CardValueLbl.Text = TIMAXSDK.Cards != null ? TIMAXSDK.Cards.Count.ToString() : "0";
        }

        /// <summary>
        /// Lock types 0 and 1 select Bus1 and types 2 and 3 select Bus2, with the controller type
        /// shown in the switch. Any other value skips all locker hardware.
        /// </summary>
        private void GenerateBus()
        {
            /*
                0 => PLC0518,
                1 => PLC0222,
                2 => PLC0518TIMAX,
                3 => PLC0222TIMAX
             */
            if (Config.Lock.Type >= 0 && Config.Lock.Type <= 3)
            {
                switch (Config.Lock.Type)
                {
                    case 0:
                        GenerateBus1(ControllerType.PLC0518);
                        break;
                    case 1:
                        GenerateBus1(ControllerType.PLC0222);
                        break;
                    case 2:
                        GenerateBus2(ControllerType.PLC0518);
                        break;
                    case 3:
                        GenerateBus2(ControllerType.PLC0222);
                        break;
                }
            }
        }

        /// <summary>
        /// Creates nothing unless Config.Lock.Status is true. Event handlers are attached after
        /// Start.
        /// </summary>
        private void GenerateBus1(ControllerType ControllerType)
        {
            if (Config.Lock.Status)
            {
                Bus1SDK = new Bus1(ControllerType, Config.Lock.ReaderPort, (byte)Config.Lock.ReaderAddress, Config.Lock.OpenTime, Config.Gate.SourceCardsFile);
                Bus1SDK.Load();
                Bus1SDK.Start();
                Bus1SDK.CardReceived += new EventHandler<CardEventArgs>(Bus1SDK_CardReceived);
                Bus1SDK.LockOpened += new EventHandler<EventArgs>(Bus1SDK_LockOpend);
                Bus1SDK.LockOpenError += new EventHandler<EventArgs>(Bus1SDK_LockOpenError);
            }
        }

        /// <summary>
        /// Bus2 works through a TIMAX SDK. If GenerateDevice did not already create one (device
        /// value 6), a second call here creates it, along with its NetworkTimer. Running
        /// GenerateDevice first in MainForm_Shown is what lets an existing TIMAX be reused.
        /// </summary>
        private void GenerateBus2(ControllerType ControllerType)
        {
            if (Config.Lock.Status)
            {
                Bus2SDK = new Bus2(ControllerType, (byte)Config.Gate.ReadCardTime, Config.Lock.OpenTime, Config.Gate.SourceCardsFile);
                if (TIMAXSDK == null)
                {
                    GenerateTIMAX(TIMAX.CUDP.EncodingType.HEX, TIMAX.DeviceType.FingerPrint);
                }
                Bus2SDK.Start(TIMAXSDK);
                Bus2SDK.LockOpened += new EventHandler<EventArgs>(Bus2SDK_LockOpend);
                Bus2SDK.LockOpenError += new EventHandler<EventArgs>(Bus2SDK_LockOpenError);
            }
        }

        /// <summary>
        /// The port and IP come from the gate's remote settings. Received data is handled in
        /// Server_DataReceived, and each new client triggers Server_ConnectedClient.
        /// </summary>
        private void GenerateServer()
        {
            Server = new Process.Server((ushort)Config.Gate.RemotePort, Config.Gate.RemoteIP);
            Server.DataReceived += new Process.EventHandler3(Server_DataReceived);
            Server.ClientConnected += new Process.EventHandler4(Server_ConnectedClient);
        }

        /// <summary>
        /// Both queues must exist before any device or bus can raise a read event. MainForm_Shown
        /// therefore calls this before GenerateDevice and GenerateBus.
        /// </summary>
        private void GenerateAccessService()
         {
            Access1UserInterfaces = new List<UserInterface>();
            Access2UserInterfaces = new List<UserInterface>();
            Access1ServiceTimer = new Process.Timer(0, 300, 0);
            Access1ServiceTimer.Tick += new Process.EventHandler(Access1ServiceTimer_Tick);
            Access1ServiceTimer.Enabled = true;
            Access2ServiceTimer = new Process.Timer(0, 300, 0);
            Access2ServiceTimer.Tick += new Process.EventHandler(Access2ServiceTimer_Tick);
            Access2ServiceTimer.Enabled = true;
        }

        /// <summary>
        /// Builds a new Database object from the connection settings on every call. Callers often
        /// call it several times in one expression instead of sharing one instance.
        /// </summary>
        public Database GetDatabase()
        {
            return new Database(Config.Connection.Servername, Config.Connection.Databasename, Config.Connection.Username, Config.Connection.Password);
        }

        /// <summary>
        /// Asks for the password through PasswordForm unless Password is false, and returns without
        /// showing the form on any result other than OK. Otherwise it places the form flush with
        /// the bottom-right corner of the primary screen's working area.
        /// </summary>
        public void ShowForm(Form Form, bool Password = true)
        {
            if (Password)
            {
                PasswordForm PasswordForm = new PasswordForm(this);
                if (PasswordForm.ShowDialog() != System.Windows.Forms.DialogResult.OK) { return; }
            }
            Point Point = new Point(0, 0);
            // For example, a working area of 1920×1040 and a form of 490×340 give the location
            // (1430, 700).
            Point.X = Screen.PrimaryScreen.WorkingArea.Width - Form.Width;
            Point.Y = Screen.PrimaryScreen.WorkingArea.Height - Form.Height;
            Form.Location = Point;
            Form.Show();
            Form.Activate();
        }

        /// <summary>
        /// All five configuration dialogs and both manual open dialogs go through ShowForm with the
        /// password prompt enabled.
        /// </summary>
        private void GateConfiguration()
        {
            ShowForm(new Process_Gate_Managment_System.Forms.Configuration.GateForm(this), true);
        }

        private void SoundConfiguration()
        {
            ShowForm(new Process_Gate_Managment_System.Forms.Configuration.SoundForm(this), true);
        }

        private void ReciptConfiguration()
        {
            ShowForm(new Process_Gate_Managment_System.Forms.Configuration.ReciptForm(this), true);
        }

        private void LockConfiguration()
        {
            ShowForm(new Process_Gate_Managment_System.Forms.Configuration.LockForm(this), true);
        }

        private void RollCallConfiguration()
        {
            ShowForm(new Process_Gate_Managment_System.Forms.Configuration.RollCallForm(this), true);
        }

        private void OpenGate()
        {
            ShowForm(new Process_Gate_Managment_System.Forms.Main.GateForm(this), true);
        }

        /// <summary>
        /// The overload with no parameters only shows CategoryForm. The actual opening is done by
        /// the Member and LockID overloads.
        /// </summary>
        private void OpenLock()
        {
            ShowForm(new Process_Gate_Managment_System.Forms.Main.CategoryForm(this), true);
        }

        /// <summary>
        /// Opens the first locker delivered to the member in the salon set by Config.Lock.Salon.
        /// When no locker is found, or the member or salon is unknown, it shows a message on the
        /// bus display and/or a MessageForm, depending on which bus exists.
        /// </summary>
        private void OpenLock(Log.Member Member)
        {
            Log.Salon Salon = Log.Salon.GetById(GetDatabase(), Config.Lock.Salon);
            if (Member != null && Salon != null)
            {
                // Only Locks[0] is used, even if the member holds several delivered lockers in
                // this salon.
                Log.Lock[] Locks = Log.Lock.GetDelivredLocks(GetDatabase(), Member, null, Salon);
                if (Locks != null && Locks.Length > 0)
                {
                    if (Bus1SDK != null)
                    {
                        Bus1SDK.ShowNumber(Locks[0].Number);
                        // Bus1 shows the locker number on its display, waits 100 ms, and only then
                        // sends the open command.
                        System.Threading.Thread.Sleep(100);
                        Bus1SDK.Open(Locks[0].Port, (byte)Locks[0].Address, (byte)Locks[0].Relay, Config.Lock.OpenTime);
                    }
                    else if (Bus2SDK != null)
                    {
                        // TIMAXSDK is non-null here because GenerateBus2 creates it before Bus2SDK
                        // is started. The number is shown on the lock unit's IP for both
                        // FingerPrint and Card device types.
                        if (TIMAXSDK.Type == TIMAX.DeviceType.FingerPrint) Bus2SDK.ShowNumber(Config.Lock.IP, Locks[0].Number);
                        else if (TIMAXSDK.Type == TIMAX.DeviceType.Card) Bus2SDK.ShowNumber(Config.Lock.IP, Locks[0].Number);

                        Bus2SDK.Open(Locks[0].Port, (byte)Locks[0].Address, (byte)Locks[0].Relay, Config.Lock.OpenTime);
                    }
                    // The on-screen message with the locker number appears only when
                    // SystemMessageStatus is enabled, whichever bus opened the locker.
                    if (Config.Lock.SystemMessageStatus)
                    {
                        FormHelper.Add(new MessageForm(Member, "رختکن : " + Locks[0].Number.ToString()));
                    }
                }
                else
                {
                    // No delivered locker: Bus1 always shows the MessageForm, while Bus2 shows the
                    // text on its display and adds a MessageForm only when SystemMessageStatus is
                    // enabled.
                    if (Bus1SDK != null)
                    {
                        FormHelper.Add(new MessageForm(Member, "رختکن موجود نیست!"));
                    }
                    else if (Bus2SDK != null)
                    {
                        Bus2SDK.ShowMessage(Config.Lock.IP, "رختکن موجود نیست!");
                        if (Config.Lock.SystemMessageStatus)
                        {
                            FormHelper.Add(new MessageForm(Member, "رختکن موجود نیست!"));
                        }
                    }
                }
            }
            else
            {
                // Reached when the member or the configured salon is null. Member may be null here
                // and is passed to MessageForm as is.
                if (Bus1SDK != null)
                {
                    if (Config.Lock.SystemMessageStatus)
                    {
                        FormHelper.Add(new MessageForm(Member, "عضویت شناسایی نشد!"));
                    }
                }
                else if (Bus2SDK != null)
                {
                    Bus2SDK.ShowMessage(Config.Lock.IP, "عضویت شناسایی نشد!");
                    if (Config.Lock.SystemMessageStatus)
                    {
                        FormHelper.Add(new MessageForm(Member, "عضویت شناسایی نشد!"));
                    }
                }
            }
        }

        /// <summary>
        /// Opens one locker by database ID, as sent by the server's LOCK command, and records an
        /// Open activity against the locker number. An unknown ID, or having no bus, does nothing.
        /// </summary>
        public void OpenLock(int LockID)
        {
            Log.Lock LockObject = Log.Lock.GetByID(GetDatabase(), LockID);
            if (LockObject != null)
            {
                if (Bus1SDK != null)
                {
                    Bus1SDK.Open(LockObject.Port, (byte)LockObject.Address, (byte)LockObject.Relay, Config.Lock.OpenTime);
                    AddUserLog(GetDatabase(), LockObject.Number.ToString(), "Lock", 0, LogType.Open);
                }
                else if (Bus2SDK != null)
                {
                    Bus2SDK.Open(LockObject.Port, (byte)LockObject.Address, (byte)LockObject.Relay, Config.Lock.OpenTime);
                    AddUserLog(GetDatabase(), LockObject.Number.ToString(), "Lock", 0, LogType.Open);
                }
            }
        }

        /// <summary>
        /// Lets the user pick one or more .mdb files and feeds them one per tick to Card.Copy,
        /// passing the configured source cards file and the selected file. After that it reloads
        /// the active device's card list.
        /// </summary>
        private void UpdateDevice()
        {
            OpenFileDialog OpenFileDialog = new OpenFileDialog();
            OpenFileDialog.Filter = "Update Device File | *.mdb";
            OpenFileDialog.Multiselect = true;
            if (OpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The tick count given to the timer is the number of chosen files, and the Tick
                // handler reads one FileNames entry per tick. For example, picking 3 files copies
                // indexes 0, 1 and 2.
                Process.Timer Timer = new Process.Timer(1, 1, (uint)OpenFileDialog.FileNames.Length);
                UpdateForm UpdateForm = new UpdateForm();
                UpdateForm.Shown += (object sender, EventArgs e) => {
                    int Index = 0;
                    // Index is captured by this closure and advanced after each copy. It is
                    // declared inside the Shown handler, so it starts at 0 when the update window
                    // appears.
                    Timer.Tick += (object Sender) =>
                    {
                       string FileName = OpenFileDialog.FileNames[Index];
                       Card.Copy(Config.Gate.SourceCardsFile, FileName);
                       Index++;
                    };
                    // Runs after the last tick. It closes the update window, reloads whichever
                    // device SDK exists and shows its new card count, marshalling both UI changes
                    // through BeginInvoke.
                    Timer.Finished += (object Sender) =>
                    {
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke(new MethodInvoker(() =>
                            {
                                UpdateForm.Close();
                            }));
                        }
                        // The SDKs are checked in the same order as in GenerateDevice's cases, and
                        // only the first non-null one is reloaded. CardCount stays 0 when none
                        // exists.
                        int CardCount = 0;
                        if (PRL0HA613SDK != null)
                        {
                            PRL0HA613SDK.Load();
                            CardCount = (PRL0HA613SDK.Cards != null) ? PRL0HA613SDK.Cards.Count : 0;
                        }
                        else if (PRL0HA216V1SDK != null)
                        {
                            PRL0HA216V1SDK.Load();
                            CardCount = (PRL0HA216V1SDK.Cards != null) ? PRL0HA216V1SDK.Cards.Count : 0;
                        }
                        else if (PRL0HA216V2SDK != null)
                        {
                            PRL0HA216V2SDK.Load();
                            CardCount = (PRL0HA216V2SDK.Cards != null) ? PRL0HA216V2SDK.Cards.Count : 0;
                        }
                        else if (PRN0N1117SDK != null)
                        {
                            PRN0N1117SDK.Load();
                            CardCount = (PRN0N1117SDK.Cards != null) ? PRN0N1117SDK.Cards.Count : 0;
                        }
                        else if (TIMAXSDK != null)
                        {
                            TIMAXSDK.Load();
                            CardCount = (TIMAXSDK.Cards != null) ? TIMAXSDK.Cards.Count : 0;
                        }
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke(new MethodInvoker(() =>
                            {
                                CardValueLbl.Text = CardCount.ToString();
                            }));
                        }
                    };
                    Timer.Enabled = true;
                };
                // Closing the update window early disables the timer, so the remaining files are
                // not copied.
                UpdateForm.FormClosed += (object sender, FormClosedEventArgs e)=> 
                {
                    Timer.Enabled = false;
                };
                UpdateForm.Show();
            }
        }

        /// <summary>
        /// Saves one Activity row stamped with the current date and time and attributed to
        /// this.User. For example, OpenLock(int) logs the locker number in the "Lock" table with
        /// record ID 0.
        /// </summary>
        public void AddUserLog(Database Database, string Details, string TableName, decimal RecordID, LogType Type)
        {
            Log.Activity Activity = new Log.Activity();
            Activity.Details = Details;
            Activity.Date = Process.Date.Now();
            Activity.Time = Process.Time.Now();
            Activity.TableName = TableName;
            Activity.RecordedID = RecordID;
            Activity.Type = Type;
            Log.Activity.Add(Database, this.User, Activity);
        }

        /// <summary>
        /// Closing the form raises FormClosed, which stops the server, timers and hardware.
        /// </summary>
        private void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// Handles one card read from the first queue, or a number sent with the LOG command. In
        /// scan mode the number goes to the server as "CARD:::" followed by the number. Otherwise
        /// the member is looked up by card and handed to RollCallHelper.Validation, which receives
        /// null for an unknown card.
        /// </summary>
        private void LogByCard(string Number)
        {
            if (ScanCard)
            {
                Server.Send("CARD:::" + Number);
                ScanCard = false;
            }
            else
            {
                Log.Member Member = Log.Member.GetByCardId(GetDatabase(), Number);
                RollCallHelper.Validation(Server, FormHelper, GetDatabase(), Member);
            }
        }

        /// <summary>
        /// Decodes a raw template and either sends it to the server (scan mode) or matches it to a
        /// member for validation. Exceptions from decoding, matching, validation or sending are
        /// swallowed, so a bad template is silently dropped.
        /// </summary>
        private void LogByFingerPrint(byte[] Template)
        {
            try
            {
                Paliz.Utility.Fingerprint.Union.FingerprintData FingerPrintData;
                byte Quality;
                // When the template cannot be converted, nothing happens and no validation is
                // attempted.
                if (FingerPrintHelper.BytesToFingerPrintData(Template, out FingerPrintData, out Quality))
                {
                    if (ScanFingerPrint && Config.Gate.IP == Config.Gate.IP)
                    {
                        Server.Send(string.Format("FINGERPRINT:::{0}:::{1}", FingerPrintData.StringFingerprintData, Quality));
                        ScanFingerPrint = false;
                    }
                    else
                    {
                        Log.Member Member = FingerPrintHelper.Find(GetDatabase(), FingerPrintData);
                        RollCallHelper.Validation(Server, FormHelper, GetDatabase(), Member);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs the member lookup and OpenLock in a separate Process.Timer's Tick instead of
        /// directly on Access2ServiceTimer's tick.
        /// </summary>
        private void OpenLockByCard(string Card)
        {
            Process.Timer Timer = new Process.Timer(5, 5, 1);
            Timer.Tick += delegate(object Sender)
            {
                Log.Member Member = Log.Member.GetByCardId(GetDatabase(), Card);
                OpenLock(Member);
            };
            Timer.Enabled = true;
        }

        /// <summary>
        /// Like OpenLockByCard, but it first decodes the template and ignores the quality value. A
        /// template that cannot be decoded does nothing.
        /// </summary>
        private void OpenLockByFingerPrint(byte[] Template)
        {
            Process.Timer Timer = new Process.Timer(5, 5, 1);
            Timer.Tick += delegate(object Sender){
                Paliz.Utility.Fingerprint.Union.FingerprintData FingerPrintData;
                if (FingerPrintHelper.BytesToFingerPrintData(Template, out FingerPrintData, out _))
                {
                    Log.Member Member = FingerPrintHelper.Find(GetDatabase(), FingerPrintData);
                    // An unmatched fingerprint is ignored on Bus1. On Bus2 it shows a not-found
                    // message on the lock display and adds a MessageForm regardless of
                    // SystemMessageStatus.
                    if (Member != null) OpenLock(Member);
                    else if(Bus1SDK != null)return;
                    else if (Bus2SDK != null)
                    {
                        Bus2SDK.ShowMessage(Config.Lock.IP, "عضویت یافت نشد!");
                        FormHelper.Add(new MessageForm(null, "عضویت یافت نشد!"));
                    }
                }
            };
            Timer.Enabled = true;
        }

        /// <summary>
        /// Runs the PowerShell Restart-NetAdapter cmdlet on the adapter named "Ethernet" in a local
        /// runspace. The using declaration disposes the runspace when the method returns.
        /// </summary>
        private void RestartNetAdapter()
        {
            RunspaceConfiguration RunspaceConfiguration = RunspaceConfiguration.Create();
            using Runspace Runspace = RunspaceFactory.CreateRunspace(RunspaceConfiguration);
            Runspace.Open();
            Pipeline Pipeline = Runspace.CreatePipeline();
            System.Management.Automation.Runspaces.Command Command = new System.Management.Automation.Runspaces.Command("Restart-NetAdapter");
            CommandParameter CommandParameter = new CommandParameter("Name","Ethernet");
            Command.Parameters.Add(CommandParameter);
            Pipeline.Commands.Add(Command);
            Pipeline.Invoke();
        }

        /// <summary>
        /// Replaces the tray icon tooltip with the contents of Title.txt next to the executable. A
        /// missing or unreadable file keeps the designer's tooltip.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                NotifyIcon.Text = File.ReadAllText(Application.StartupPath + "\\Title.txt");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Hides the tray icon, stops the server and all four timers, then stops one device SDK and
        /// one bus SDK, each chosen by the first non-null check.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            NotifyIcon.Visible = false;
            Server.Stop();
            if (LogoutTimer != null) LogoutTimer.Enabled = false;
            if (NetworkTimer != null) NetworkTimer.Enabled = false;
            if (Access1ServiceTimer != null) Access1ServiceTimer.Enabled = false;
            if (Access2ServiceTimer != null) Access2ServiceTimer.Enabled = false;
            if (PRL0HA613SDK != null) PRL0HA613SDK.Stop();
            else if (PRL0HA216V1SDK != null) PRL0HA216V1SDK.Stop();
            else if (PRL0HA216V2SDK != null) PRL0HA216V2SDK.Stop();
            else if (PRN0N1117SDK != null) PRN0N1117SDK.Stop();
            else if (TIMAXSDK != null) TIMAXSDK.Stop();
            if (Bus1SDK != null) Bus1SDK.Stop();
            else if (Bus2SDK != null) Bus2SDK.Stop();
        }

        /// <summary>
        /// Initialization order matters. FormHelper, Server and the queues must exist before
        /// devices can raise events, fingerprint data must be loaded before reads arrive, and
        /// GenerateDevice must run before GenerateBus so that Bus2 can reuse its TIMAX SDK.
        /// FillFields runs last and only reads the database.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            FormHelper = new FormHelper(this);
            GenerateShortKey();
            GenerateServer();
            GenerateTimer();
            GenerateAccessService();
            GenerateFingerPrintHelper();
            GenerateDevice();
            GenerateBus();
            FillFields();
        }

        /// <summary>
        /// Hiding whenever the form loses focus makes it behave like a tray popup. NotifyIcon_Click
        /// shows it again.
        /// </summary>
        private void MainForm_Deactivate(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Positions the form at the bottom-right corner of the primary working area, using the
        /// same calculation as ShowForm, before showing and activating it.
        /// </summary>
        private void NotifyIcon_Click(object sender, EventArgs e)
        {
            Point Point = new Point(0, 0);
            Point.X = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            Point.Y = Screen.PrimaryScreen.WorkingArea.Height - this.Height;
            this.Location = Point;
            this.Show();
            this.Activate();
        }

        /// <summary>
        /// The button handlers only forward to the private action methods above. Those methods own
        /// the password prompt and the window placement.
        /// </summary>
        private void GateConfigurationBtn_Click(object sender, EventArgs e)
        {
            GateConfiguration();
        }

        private void SoundConfigurationBtn_Click(object sender, EventArgs e)
        {
            SoundConfiguration();
        }

        private void LockConfigurationBtn_Click(object sender, EventArgs e)
        {
            LockConfiguration();
        }

        private void RollCallConfigurationBtn_Click(object sender, EventArgs e)
        {
            RollCallConfiguration();
        }

        private void ReciptConfigurationBtn_Click(object sender, EventArgs e)
        {
            ReciptConfiguration();
        }

        private void OpenGateBtn_Click(object sender, EventArgs e)
        {
            OpenGate();
        }

        private void OpenLockBtn_Click(object sender, EventArgs e)
        {
            OpenLock();
        }

        private void UpdateBtn_Click(object sender, EventArgs e)
        {
            UpdateDevice();
        }

        private void ExitBtn_Click(object sender, EventArgs e)
        {
            Exit();
        }

        /// <summary>
        /// The PRL0HA613 SDK passes the card number as an object, and the handler casts it to
        /// string. The read is only queued, and it is processed later by Access1ServiceTimer.
        /// </summary>
        private void PRL0HA613_CardRecevied(object Sender, object Object)
        {
            lock (Access1UserInterfaces) Access1UserInterfaces.Add(new UserInterface((string)Object));
        }

        /// <summary>
        /// Maps the device's selected salon index 1 to 4 to the configured salon ID and validates
        /// against that salon. Any other index leaves the ID at 0. This handler calls Validation
        /// directly, without BeginInvoke.
        /// </summary>
        private void PRL0HA613_SalonSelected(object Sender)
        {
            if (PRL0HA613SDK.SelectedSalon != null)
            {
                int SalonID = 0;
                switch (PRL0HA613SDK.SelectedSalon.Index)
                {
                    case 1: SalonID = Config.Gate.Salon1.ID; break;
                    case 2: SalonID = Config.Gate.Salon2.ID; break;
                    case 3: SalonID = Config.Gate.Salon3.ID; break;
                    case 4: SalonID = Config.Gate.Salon4.ID; break;
                }
                RollCallHelper.Validation(Server, FormHelper, GetDatabase(), Log.Salon.GetById(GetDatabase(), SalonID));
            }
        }

        /// <summary>
        /// Shows a 3-second error balloon, tells connected clients "DEVICE:::DISCONNECTED" and
        /// updates the status label on the UI thread.
        /// </summary>
        private void PRL0HA613_PortDisconnected(object Sender)
        {
            NotifyIcon.ShowBalloonTip(3000, "سیستم مدیریت تردد باشگاهی jalvolor", "گیت شناسایی نشد ", System.Windows.Forms.ToolTipIcon.Error);
            Server.Send("DEVICE:::DISCONNECTED");
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    StatusValueLbl.Text = "ارتباط قطع";
                }));
            }
        }

        /// <summary>
        /// The counterpart of the disconnect handler: an info balloon, "DEVICE:::CONNECTED" to
        /// clients and the status label text.
        /// </summary>
        private void PRL0HA613_PortConnected(object Sender)
        {
            NotifyIcon.ShowBalloonTip(3000, "سیستم مدیریت تردد باشگاهی jalvolor", "گیت شناسایی شد", System.Windows.Forms.ToolTipIcon.Info);
            Server.Send("DEVICE:::CONNECTED");
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    StatusValueLbl.Text = "ارتباط فعال";
                }));
            }
        }

        /// <summary>
        /// This device has a single door, so only Door1ValueLbl changes. The label update is
        /// marshalled with BeginInvoke when the event arrives off the UI thread.
        /// </summary>
        private void PRL0HA613_DoorClosed(object Sender)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    Door1ValueLbl.Text = "بسته";
                }));
            }
        }

        private void PRL0HA613_DoorOpened(object Sender)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    Door1ValueLbl.Text = "باز";
                }));
            }
        }

        /// <summary>
        /// Same queueing as the PRL0HA613 card handler, with the card number cast from object to
        /// string.
        /// </summary>
        private void PRL0HA216_CardRecevied(object Sender, object Object)
        {
            lock (Access1UserInterfaces) Access1UserInterfaces.Add(new UserInterface((string)Object));
        }

        /// <summary>
        /// Uses the same index-to-salon mapping as PRL0HA613_SalonSelected, but runs Validation on
        /// the UI thread through BeginInvoke.
        /// </summary>
        private void PRL0HA216_SalonSelected(object Sender)
        {
            if (PRL0HA216V1SDK.SelectedSalon != null)
            {
                int SalonID = 0;
                switch (PRL0HA216V1SDK.SelectedSalon.Index)
                {
                    case 1: SalonID = Config.Gate.Salon1.ID; break;
                    case 2: SalonID = Config.Gate.Salon2.ID; break;
                    case 3: SalonID = Config.Gate.Salon3.ID; break;
                    case 4: SalonID = Config.Gate.Salon4.ID; break;
                }
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        RollCallHelper.Validation(Server, FormHelper, GetDatabase(), Log.Salon.GetById(GetDatabase(), SalonID));
                    }));
                }
            }
        }

        private void PRL0HA216_PortDisconnected(object Sender)
        {
            NotifyIcon.ShowBalloonTip(3000, "سیستم مدیریت تردد باشگاهی jalvolor", "گیت شناسایی نشد ", System.Windows.Forms.ToolTipIcon.Error);
            Server.Send("DEVICE:::DISCONNECTED");
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    StatusValueLbl.Text = "ارتباط قطع";
                }));
            }
        }

        private void PRL0HA216_PortConnected(object Sender)
        {
            NotifyIcon.ShowBalloonTip(3000, "سیستم مدیریت تردد باشگاهی jalvolor", "گیت شناسایی شد", System.Windows.Forms.ToolTipIcon.Info);
            Server.Send("DEVICE:::CONNECTED");
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    StatusValueLbl.Text = "ارتباط فعال";
                }));
            }
        }

        /// <summary>
        /// Each of the eight V1 door handlers writes to the label of its own door number, and the
        /// open and close texts are the same as for the single-door device.
        /// </summary>
        private void PRL0HA216_Door1Closed(object Sender)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    Door1ValueLbl.Text = "بسته";
                }));
            }
        }

        private void PRL0HA216_Door2Closed(object Sender)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    Door2ValueLbl.Text = "بسته";
                }));
            }
        }

        private void PRL0HA216_Door3Closed(object Sender)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    Door3ValueLbl.Text = "بسته";
                }));
            }
        }

        private void PRL0HA216_Door4Closed(object Sender)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    Door4ValueLbl.Text = "بسته";
                }));
            }
        }

        private void PRL0HA216_Door1Opened(object Sender)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    Door1ValueLbl.Text = "باز";
                }));
            }
        }

        private void PRL0HA216_Door2Opened(object Sender)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    Door2ValueLbl.Text = "باز";
                }));
            }
        }

        private void PRL0HA216_Door3Opened(object Sender)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    Door3ValueLbl.Text = "باز";
                }));
            }
        }

        private void PRL0HA216_Door4Opened(object Sender)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    Door4ValueLbl.Text = "باز";
                }));
            }
        }

        /// <summary>
        /// V2 fingerprints are decoded and validated on the SDK's event thread, without passing
        /// through the first queue.
        /// </summary>
        private void PRL0HA216V2SDK_FingerPrintReceived(object sender, PRL0HA216V2.FingerPrintEventArgs e)
        {
            LogByFingerPrint(e.Template);
        }

        private void PRL0HA216V2SDK_CardReceived(object sender, PRL0HA216V2.CardEventArgs e)
        {
             lock (Access1UserInterfaces) Access1UserInterfaces.Add(new UserInterface(e.Number));
        }

        /// <summary>
        /// Maps the pressed button to an entry in RollCallHelper.Salons and validates against that
        /// salon on the UI thread. Nothing happens when Salons is null or the index reaches its
        /// count.
        /// </summary>
        private void PRL0HA216V2SDK_SelectionResultReceived(object sender, PRL0HA216V2.ButtonEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // Buttons are numbered from 1. For example, button 2 gives index 1, the second
                    // salon in RollCallHelper.Salons.
                    int Index = ((int)e.Button) - 1;
                    if (RollCallHelper.Salons != null && Index < RollCallHelper.Salons.Count)
                    {
                        Log.Salon SelectedSalon = RollCallHelper.Salons[Index];
                        RollCallHelper.Validation(Server, FormHelper, GetDatabase(), SelectedSalon);
                    }
                }));
            }
        }

        /// <summary>
        /// Translates the SDK's Lock1 to Lock4 values to the Door1 to Door4 labels. Any other value
        /// changes no label.
        /// </summary>
        private void PRL0HA216V2SDK_LockOpened(object sender, PRL0HA216V2.LockEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    switch (e.Lock)
                    {
                        case PRL0HA216V2.Lock.Lock1:
                            Door1ValueLbl.Text = "باز";
                            break;
                        case PRL0HA216V2.Lock.Lock2:
                            Door2ValueLbl.Text = "باز";
                            break;
                        case PRL0HA216V2.Lock.Lock3:
                            Door3ValueLbl.Text = "باز";
                            break;
                        case PRL0HA216V2.Lock.Lock4:
                            Door4ValueLbl.Text = "باز";
                            break;
                    }
                }));
            }
        }

        private void PRL0HA216V2SDK_LockClosed(object sender, PRL0HA216V2.LockEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    switch (e.Lock)
                    {
                        case PRL0HA216V2.Lock.Lock1:
                            Door1ValueLbl.Text = "بسته";
                            break;
                        case PRL0HA216V2.Lock.Lock2:
                            Door2ValueLbl.Text = "بسته";
                            break;
                        case PRL0HA216V2.Lock.Lock3:
                            Door3ValueLbl.Text = "بسته";
                            break;
                        case PRL0HA216V2.Lock.Lock4:
                            Door4ValueLbl.Text = "بسته";
                            break;
                    }
                }));
            }
        }

        /// <summary>
        /// Card reads from this SDK always go to the gate-side queue.
        /// </summary>
        private void PRN0N1117SDK_CardReceived(object sender, PRN0N1117.CardEventArgs e)
        {
             lock (Access1UserInterfaces) Access1UserInterfaces.Add(new UserInterface(e.Number));
        }

        /// <summary>
        /// TIMAX units report their source IP. Reads from the gate IP go to the first queue, reads
        /// from the lock IP go to the second, and reads from any other IP are dropped. The gate
        /// test comes first, so if both IPs are equal every read goes to the gate queue.
        /// </summary>
        private void TIMAXSDK_FingerPrintReceived(object sender, TIMAX.FingerPrintEventArgs e)
        {
            if (e.IP == Config.Gate.IP)
            {
                lock (Access1UserInterfaces) Access1UserInterfaces.Add(new UserInterface(e.Template));
            }
            else if (e.IP == Config.Lock.IP)
            {
                lock (Access2UserInterfaces) Access2UserInterfaces.Add(new UserInterface(e.Template));
            }
        }

        /// <summary>
        /// Routes card numbers by source IP in the same way as fingerprint templates.
        /// </summary>
        private void TIMAXSDK_CardReceived(object sender, TIMAX.CardEventArgs e)
        {
            if (e.IP == Config.Gate.IP)
            {
                lock (Access1UserInterfaces) Access1UserInterfaces.Add(new UserInterface(e.Number));
            }
            else if (e.IP == Config.Lock.IP)
            {
                lock (Access2UserInterfaces) Access2UserInterfaces.Add(new UserInterface(e.Number));
            }
        }

        /// <summary>
        /// Automatic logout runs only when LogoutTimeout is between 1 and 5. For each of today's
        /// roll-calls past the timeout, it returns the member's enabled delivered lockers and
        /// records the logout time. A roll-call whose register or member is missing is skipped.
        /// </summary>
        private void LogoutTimer_Tick(object Sender)
        {
            /*Rollcall Logout*/
            if (Config.RollCall.LogoutTimeout > 0 && Config.RollCall.LogoutTimeout < 6)
            {
                List<Log.Rollcall> Rollcalls = Log.Rollcall.GetLoginRollCalls(GetDatabase(), Process.Date.Now());
                for (int i = 0; Rollcalls != null && i < Rollcalls.Count; i++)
                {
                    // A roll-call is skipped while the elapsed time since login is below
                    // LogoutTimeout × 60. For example, a timeout of 3 gives a threshold of 180.
                    if (Process.Time.Now().sub(Rollcalls[i].LoginTime) < Config.RollCall.LogoutTimeout * 60) { continue; }
                    Log.Register Register = Log.Register.GetById(GetDatabase(), Rollcalls[i].RegisterId);
                    if (Register == null) { continue; }
                    Log.Member Member = Register.GetMember(GetDatabase());
                    if (Member == null) { continue; }
                    // Passing null for both filters fetches the member's delivered lockers in
                    // every salon, not just the configured lock salon.
                    Log.Lock[] Locks = Log.Lock.GetDelivredLocks(GetDatabase(),Member, null, null);
                    for (int j = 0; Locks != null && j < Locks.Length; j++)
                    {
                        // Logout time is written and the roll-call edited once per enabled locker.
                        // A member with no enabled delivered locker keeps an open roll-call here.
                        if (Locks[j].Enabled)
                        {
                            decimal DayDuration = 0;
                            Log.LockHistory.DeliveryLockFromMember(GetDatabase(), Member, Locks[j], Process.Date.Now(), Process.Time.Now(), ref DayDuration);
                            Rollcalls[i].LogoutTime = Process.Time.Now();
                            Log.Rollcall.Edit(GetDatabase(), Rollcalls[i], Register);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The gate IP is preferred and the lock IP is the fallback. With neither set, the tick
        /// does nothing.
        /// </summary>
        private void NetworkTimer_Tick(object Sender)
        {
            string IP = Config.Gate.IP;
            if (string.IsNullOrEmpty(IP))
            {
                IP = Config.Lock.IP;
                if (string.IsNullOrEmpty(IP))
                {
                    return;
                }
            }
            try{
                /*Internet Restart*/
                using (Ping PingSender = new Ping())
                {
                    // Any ping result other than Success restarts the network adapter. Exceptions,
                    // including ping failures, are swallowed by the empty catch.
                    PingReply Reply = PingSender.Send(IP);
                    if (Reply.Status != IPStatus.Success)
                    {
                        RestartNetAdapter();
                        // Blocks this tick for 15 seconds after the restart.
                        Thread.Sleep(15000);
                    }
                }
            }catch{}
        }

        /// <summary>
        /// Takes the oldest entry under the lock and processes it after releasing the lock, so
        /// device threads can keep queueing during slow database or server work. One entry is
        /// handled per tick.
        /// </summary>
        private void Access1ServiceTimer_Tick(object Sender)
        {
            UserInterface UserInterface;
            lock (Access1UserInterfaces)
            {
                if (Access1UserInterfaces.Count == 0) { return; }
                UserInterface = Access1UserInterfaces[0];
                Access1UserInterfaces.RemoveAt(0);
            }
            if (UserInterface == null) { return; }
            // Entries of type Card go to LogByCard, and every other type is treated as a
            // fingerprint.
            if (UserInterface.Type == UserInterfaceType.Card) LogByCard(UserInterface.Card);
            else LogByFingerPrint(UserInterface.FingerPrint);
        }

        /// <summary>
        /// Pops the oldest locker-side entry and hands it to the deferred card or fingerprint
        /// locker opening.
        /// </summary>
        private void Access2ServiceTimer_Tick(object Sender)
        {
            UserInterface UserInterface;
            lock (Access2UserInterfaces)
            {
                if (Access2UserInterfaces.Count == 0) { return; }
                UserInterface = Access2UserInterfaces[0];
                Access2UserInterfaces.RemoveAt(0);
            }
            if (UserInterface == null) { return; }
            if (UserInterface.Type == UserInterfaceType.Card) OpenLockByCard(UserInterface.Card);
            else OpenLockByFingerPrint(UserInterface.FingerPrint);
        }

        /// <summary>
        /// Bus1 card reads always belong to the locker side, so they go to the second queue.
        /// </summary>
        private void Bus1SDK_CardReceived(object sender, CardEventArgs e)
        {
            lock (Access2UserInterfaces) Access2UserInterfaces.Add(new UserInterface(e.Number));
        }

        /// <summary>
        /// Bus1 and Bus2 report lock results the same way: a MessageForm with no member, shown only
        /// when SystemMessageStatus is enabled.
        /// </summary>
        private void Bus1SDK_LockOpend(object sender, System.EventArgs e)
        {
            if (Config.Lock.SystemMessageStatus)
            {
                FormHelper.Add(new MessageForm(null, "قفل باز شد!"));
            }
        }

        private void Bus1SDK_LockOpenError(object sender, EventArgs e)
        {
            if (Config.Lock.SystemMessageStatus)
            {
                FormHelper.Add(new MessageForm(null, "خطایی در باز کردن قفل رخ داده است!"));
            }
        }

        private void Bus2SDK_LockOpend(object sender, EventArgs e)
        {
            if (Config.Lock.SystemMessageStatus)
            {
                FormHelper.Add(new MessageForm(null, "قفل باز شد!"));
            }
        }

        private void Bus2SDK_LockOpenError(object sender, EventArgs e)
        {
            if (Config.Lock.SystemMessageStatus)
            {
                FormHelper.Add(new MessageForm(null, "خطایی در باز کردن قفل رخ داده است!"));
            }
        }

        /// <summary>
        /// Parses colon-separated commands from a remote client. Commands that are not recognised
        /// are ignored.
        /// </summary>
        private void Server_DataReceived(Socket Socket, string Data)
        {
            // Splitting on every colon means "LOCK:12" gives ["LOCK", "12"]. The command name is
            // the first part and its argument, if any, is the second.
            string[] Parameters = Data.Split(':');
            if (Parameters.Length == 0) return;
            switch (Parameters[0])
            {
                case "OPEN":
                    // OPEN always uses door index 0, whatever salon shortkeys are configured.
                    RollCallHelper.OpenDoor(this, 0x00);
                    break;
                case "LOCK":
                    // A non-numeric or missing locker ID makes parsing throw, and the catch
                    // ignores the command.
                    try
                    {
                        OpenLock(int.Parse(Parameters[1]));
                    }
                    catch
                    {
                    }
                    break;
                case "SCANCARD":
                    ScanCard = true;
                    break;
                case "ENDSCANCARD":
                    ScanCard = false;
                    break;
                // Switches on fingerprint scan mode in both the TIMAX SDK, when present, and the
                // local flag read by LogByFingerPrint. ENDSCANFINGERPRINT clears both.
                case "SCANFINGERPRINT":
                    if (TIMAXSDK != null)
                    {
                        TIMAXSDK.Scan = true;
                    }
                    ScanFingerPrint = true;
                    break;
                case "ENDSCANFINGERPRINT":
                    if (TIMAXSDK != null)
                    {
                        TIMAXSDK.Scan = false;
                    }
                    ScanFingerPrint = false;
                    break;
                // Reloads fingerprint data so that templates enrolled elsewhere can be matched
                // without restarting.
                case "UPDATEFINGERPRINTS":
                    FingerPrintHelper.Load(GetDatabase());
                    break;
                // Injects a card number as if it had been read at the gate. It follows the same
                // scan or validate path as queued cards.
                case "LOG":
                    LogByCard(Parameters[1]);
                    break;
            }
        }

        /// <summary>
        /// Sends the current device state to clients only when the V1 device is active. Other
        /// devices report only through their connect and disconnect events.
        /// </summary>
        private void Server_ConnectedClient(Socket ObjSocket)
        {
            if (PRL0HA216V1SDK != null)
            {
                if (PRL0HA216V1SDK.Connected){
                   Server.Send("DEVICE:CONNECTED");
                }
                else{
                   Server.Send("DEVICE:DISCONNECTED");   
                }
            }
        }

/// <summary>
/// Clean up any resources being used.
/// </summary>
/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
protected override void Dispose(bool disposing)
{
    // components holds the NotifyIcon created with this container, so disposing it also disposes
    // the tray icon.
    if (disposing && (components != null))
    {
        components.Dispose();
    }
    base.Dispose(disposing);
}

#region Windows Form Designer generated code

        /// <summary>
        /// The designer container for components such as NotifyIcon, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

/// <summary>
/// Required method for Designer support - do not modify
/// the contents of this method with the code editor.
/// </summary>
private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.NotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.MainPanel = new System.Windows.Forms.Panel();
            this.InformationPanel = new System.Windows.Forms.Panel();
            this.CardValueLbl = new System.Windows.Forms.Label();
            this.CardLbl = new System.Windows.Forms.Label();
            this.StatusValueLbl = new System.Windows.Forms.Label();
            this.StatusLbl = new System.Windows.Forms.Label();
            this.Salon4ValueLbl = new System.Windows.Forms.Label();
            this.Salon3ValueLbl = new System.Windows.Forms.Label();
            this.Salon2ValueLbl = new System.Windows.Forms.Label();
            this.Salon1ValueLbl = new System.Windows.Forms.Label();
            this.Salon4Lbl = new System.Windows.Forms.Label();
            this.Salon3Lbl = new System.Windows.Forms.Label();
            this.Salon2Lbl = new System.Windows.Forms.Label();
            this.Salon1Lbl = new System.Windows.Forms.Label();
            this.Door4ValueLbl = new System.Windows.Forms.Label();
            this.Door3ValueLbl = new System.Windows.Forms.Label();
            this.Door2ValueLbl = new System.Windows.Forms.Label();
            this.Door1ValueLbl = new System.Windows.Forms.Label();
            this.Door4Lbl = new System.Windows.Forms.Label();
            this.Door3Lbl = new System.Windows.Forms.Label();
            this.Door2Lbl = new System.Windows.Forms.Label();
            this.Door1Lbl = new System.Windows.Forms.Label();
            this.ExitBtn = new System.Windows.Forms.Button();
            this.ReciptBtn = new System.Windows.Forms.Button();
            this.UpdateBtn = new System.Windows.Forms.Button();
            this.OpenLockBtn = new System.Windows.Forms.Button();
            this.OpenGateBtn = new System.Windows.Forms.Button();
            this.RollCallConfigurationBtn = new System.Windows.Forms.Button();
            this.LockConfigurationBtn = new System.Windows.Forms.Button();
            this.SoundConfigurationBtn = new System.Windows.Forms.Button();
            this.GateConfigurationBtn = new System.Windows.Forms.Button();
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.BannerBox = new System.Windows.Forms.PictureBox();
            this.MainPanel.SuspendLayout();
            this.InformationPanel.SuspendLayout();
            this.HeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BannerBox)).BeginInit();
            this.SuspendLayout();
            // 
            // NotifyIcon
            // 
            this.NotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifyIcon.Icon")));
            this.NotifyIcon.Text = "سیستم مدیریت گیت کنترل تردد jalvolor";
            this.NotifyIcon.Visible = true;
            this.NotifyIcon.Click += new System.EventHandler(this.NotifyIcon_Click);
            // 
            // MainPanel
            // 
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.InformationPanel);
            this.MainPanel.Controls.Add(this.ExitBtn);
            this.MainPanel.Controls.Add(this.ReciptBtn);
            this.MainPanel.Controls.Add(this.UpdateBtn);
            this.MainPanel.Controls.Add(this.OpenLockBtn);
            this.MainPanel.Controls.Add(this.OpenGateBtn);
            this.MainPanel.Controls.Add(this.RollCallConfigurationBtn);
            this.MainPanel.Controls.Add(this.LockConfigurationBtn);
            this.MainPanel.Controls.Add(this.SoundConfigurationBtn);
            this.MainPanel.Controls.Add(this.GateConfigurationBtn);
            this.MainPanel.Controls.Add(this.HeaderPanel);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Padding = new System.Windows.Forms.Padding(10);
            this.MainPanel.Size = new System.Drawing.Size(490, 340);
            this.MainPanel.TabIndex = 0;
            // 
            // InformationPanel
            // 
            this.InformationPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.InformationPanel.BackColor = System.Drawing.Color.White;
            this.InformationPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InformationPanel.Controls.Add(this.Salon2ValueLbl);
            this.InformationPanel.Controls.Add(this.Salon3Lbl);
            this.InformationPanel.Controls.Add(this.CardValueLbl);
            this.InformationPanel.Controls.Add(this.CardLbl);
            this.InformationPanel.Controls.Add(this.StatusValueLbl);
            this.InformationPanel.Controls.Add(this.StatusLbl);
            this.InformationPanel.Controls.Add(this.Salon4ValueLbl);
            this.InformationPanel.Controls.Add(this.Salon3ValueLbl);
            this.InformationPanel.Controls.Add(this.Salon1ValueLbl);
            this.InformationPanel.Controls.Add(this.Salon4Lbl);
            this.InformationPanel.Controls.Add(this.Salon2Lbl);
            this.InformationPanel.Controls.Add(this.Salon1Lbl);
            this.InformationPanel.Controls.Add(this.Door4ValueLbl);
            this.InformationPanel.Controls.Add(this.Door3ValueLbl);
            this.InformationPanel.Controls.Add(this.Door2ValueLbl);
            this.InformationPanel.Controls.Add(this.Door1ValueLbl);
            this.InformationPanel.Controls.Add(this.Door4Lbl);
            this.InformationPanel.Controls.Add(this.Door3Lbl);
            this.InformationPanel.Controls.Add(this.Door2Lbl);
            this.InformationPanel.Controls.Add(this.Door1Lbl);
            this.InformationPanel.Location = new System.Drawing.Point(10, 87);
            this.InformationPanel.Name = "InformationPanel";
            this.InformationPanel.Size = new System.Drawing.Size(468, 123);
            this.InformationPanel.TabIndex = 9;
            // 
            // CardValueLbl
            // 
            this.CardValueLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CardValueLbl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CardValueLbl.Location = new System.Drawing.Point(3, 2);
            this.CardValueLbl.Name = "CardValueLbl";
            this.CardValueLbl.Padding = new System.Windows.Forms.Padding(3);
            this.CardValueLbl.Size = new System.Drawing.Size(183, 22);
            this.CardValueLbl.TabIndex = 23;
            this.CardValueLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CardLbl
            // 
            this.CardLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CardLbl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CardLbl.Location = new System.Drawing.Point(188, 2);
            this.CardLbl.Name = "CardLbl";
            this.CardLbl.Padding = new System.Windows.Forms.Padding(3);
            this.CardLbl.Size = new System.Drawing.Size(88, 22);
            this.CardLbl.TabIndex = 22;
            this.CardLbl.Text = "تعداد کارت";
            this.CardLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StatusValueLbl
            // 
            this.StatusValueLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.StatusValueLbl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.StatusValueLbl.Location = new System.Drawing.Point(278, 2);
            this.StatusValueLbl.Name = "StatusValueLbl";
            this.StatusValueLbl.Padding = new System.Windows.Forms.Padding(3);
            this.StatusValueLbl.Size = new System.Drawing.Size(95, 22);
            this.StatusValueLbl.TabIndex = 21;
            this.StatusValueLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StatusLbl
            // 
            this.StatusLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.StatusLbl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.StatusLbl.Location = new System.Drawing.Point(375, 2);
            this.StatusLbl.Name = "StatusLbl";
            this.StatusLbl.Padding = new System.Windows.Forms.Padding(3);
            this.StatusLbl.Size = new System.Drawing.Size(88, 22);
            this.StatusLbl.TabIndex = 20;
            this.StatusLbl.Text = "وضعیت";
            this.StatusLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Salon4ValueLbl
            // 
            this.Salon4ValueLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Salon4ValueLbl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Salon4ValueLbl.Location = new System.Drawing.Point(3, 96);
            this.Salon4ValueLbl.Name = "Salon4ValueLbl";
            this.Salon4ValueLbl.Padding = new System.Windows.Forms.Padding(3);
            this.Salon4ValueLbl.Size = new System.Drawing.Size(183, 22);
            this.Salon4ValueLbl.TabIndex = 19;
            this.Salon4ValueLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Salon3ValueLbl
            // 
            this.Salon3ValueLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Salon3ValueLbl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Salon3ValueLbl.Location = new System.Drawing.Point(3, 73);
            this.Salon3ValueLbl.Name = "Salon3ValueLbl";
            this.Salon3ValueLbl.Padding = new System.Windows.Forms.Padding(3);
            this.Salon3ValueLbl.Size = new System.Drawing.Size(183, 22);
            this.Salon3ValueLbl.TabIndex = 18;
            this.Salon3ValueLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Salon2ValueLbl
            // 
            this.Salon2ValueLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Salon2ValueLbl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Salon2ValueLbl.Location = new System.Drawing.Point(3, 49);
            this.Salon2ValueLbl.Name = "Salon2ValueLbl";
            this.Salon2ValueLbl.Padding = new System.Windows.Forms.Padding(3);
            this.Salon2ValueLbl.Size = new System.Drawing.Size(183, 22);
            this.Salon2ValueLbl.TabIndex = 17;
            this.Salon2ValueLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Salon1ValueLbl
            // 
            this.Salon1ValueLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Salon1ValueLbl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Salon1ValueLbl.Location = new System.Drawing.Point(3, 26);
            this.Salon1ValueLbl.Name = "Salon1ValueLbl";
            this.Salon1ValueLbl.Padding = new System.Windows.Forms.Padding(3);
            this.Salon1ValueLbl.Size = new System.Drawing.Size(183, 22);
            this.Salon1ValueLbl.TabIndex = 16;
            this.Salon1ValueLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Salon4Lbl
            // 
            this.Salon4Lbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Salon4Lbl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Salon4Lbl.Location = new System.Drawing.Point(188, 96);
            this.Salon4Lbl.Name = "Salon4Lbl";
            this.Salon4Lbl.Padding = new System.Windows.Forms.Padding(3);
            this.Salon4Lbl.Size = new System.Drawing.Size(88, 22);
            this.Salon4Lbl.TabIndex = 15;
            this.Salon4Lbl.Text = "سالن چهار";
            this.Salon4Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Salon3Lbl
            // 
            this.Salon3Lbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Salon3Lbl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Salon3Lbl.Location = new System.Drawing.Point(188, 73);
            this.Salon3Lbl.Name = "Salon3Lbl";
            this.Salon3Lbl.Padding = new System.Windows.Forms.Padding(3);
            this.Salon3Lbl.Size = new System.Drawing.Size(88, 22);
            this.Salon3Lbl.TabIndex = 14;
            this.Salon3Lbl.Text = "سالن سه";
            this.Salon3Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Salon2Lbl
            // 
            this.Salon2Lbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Salon2Lbl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Salon2Lbl.Location = new System.Drawing.Point(188, 49);
            this.Salon2Lbl.Name = "Salon2Lbl";
            this.Salon2Lbl.Padding = new System.Windows.Forms.Padding(3);
            this.Salon2Lbl.Size = new System.Drawing.Size(88, 22);
            this.Salon2Lbl.TabIndex = 13;
            this.Salon2Lbl.Text = "سالن دو";
            this.Salon2Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Salon1Lbl
            // 
            this.Salon1Lbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Salon1Lbl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Salon1Lbl.Location = new System.Drawing.Point(188, 26);
            this.Salon1Lbl.Name = "Salon1Lbl";
            this.Salon1Lbl.Padding = new System.Windows.Forms.Padding(3);
            this.Salon1Lbl.Size = new System.Drawing.Size(88, 22);
            this.Salon1Lbl.TabIndex = 12;
            this.Salon1Lbl.Text = "سالن یک";
            this.Salon1Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Door4ValueLbl
            // 
            this.Door4ValueLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Door4ValueLbl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Door4ValueLbl.Location = new System.Drawing.Point(278, 96);
            this.Door4ValueLbl.Name = "Door4ValueLbl";
            this.Door4ValueLbl.Padding = new System.Windows.Forms.Padding(3);
            this.Door4ValueLbl.Size = new System.Drawing.Size(95, 22);
            this.Door4ValueLbl.TabIndex = 11;
            this.Door4ValueLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Door3ValueLbl
            // 
            this.Door3ValueLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Door3ValueLbl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Door3ValueLbl.Location = new System.Drawing.Point(278, 73);
            this.Door3ValueLbl.Name = "Door3ValueLbl";
            this.Door3ValueLbl.Padding = new System.Windows.Forms.Padding(3);
            this.Door3ValueLbl.Size = new System.Drawing.Size(95, 22);
            this.Door3ValueLbl.TabIndex = 10;
            this.Door3ValueLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Door2ValueLbl
            // 
            this.Door2ValueLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Door2ValueLbl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Door2ValueLbl.Location = new System.Drawing.Point(278, 49);
            this.Door2ValueLbl.Name = "Door2ValueLbl";
            this.Door2ValueLbl.Padding = new System.Windows.Forms.Padding(3);
            this.Door2ValueLbl.Size = new System.Drawing.Size(95, 22);
            this.Door2ValueLbl.TabIndex = 9;
            this.Door2ValueLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Door1ValueLbl
            // 
            this.Door1ValueLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Door1ValueLbl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Door1ValueLbl.Location = new System.Drawing.Point(278, 26);
            this.Door1ValueLbl.Name = "Door1ValueLbl";
            this.Door1ValueLbl.Padding = new System.Windows.Forms.Padding(3);
            this.Door1ValueLbl.Size = new System.Drawing.Size(95, 22);
            this.Door1ValueLbl.TabIndex = 8;
            this.Door1ValueLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Door4Lbl
            // 
            this.Door4Lbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Door4Lbl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Door4Lbl.Location = new System.Drawing.Point(375, 96);
            this.Door4Lbl.Name = "Door4Lbl";
            this.Door4Lbl.Padding = new System.Windows.Forms.Padding(3);
            this.Door4Lbl.Size = new System.Drawing.Size(88, 22);
            this.Door4Lbl.TabIndex = 7;
            this.Door4Lbl.Text = "درب چهار";
            this.Door4Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Door3Lbl
            // 
            this.Door3Lbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Door3Lbl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Door3Lbl.Location = new System.Drawing.Point(375, 73);
            this.Door3Lbl.Name = "Door3Lbl";
            this.Door3Lbl.Padding = new System.Windows.Forms.Padding(3);
            this.Door3Lbl.Size = new System.Drawing.Size(88, 22);
            this.Door3Lbl.TabIndex = 6;
            this.Door3Lbl.Text = "درب سه";
            this.Door3Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Door2Lbl
            // 
            this.Door2Lbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Door2Lbl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Door2Lbl.Location = new System.Drawing.Point(375, 49);
            this.Door2Lbl.Name = "Door2Lbl";
            this.Door2Lbl.Padding = new System.Windows.Forms.Padding(3);
            this.Door2Lbl.Size = new System.Drawing.Size(88, 22);
            this.Door2Lbl.TabIndex = 5;
            this.Door2Lbl.Text = "درب دو";
            this.Door2Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Door1Lbl
            // 
            this.Door1Lbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Door1Lbl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Door1Lbl.Location = new System.Drawing.Point(375, 26);
            this.Door1Lbl.Name = "Door1Lbl";
            this.Door1Lbl.Padding = new System.Windows.Forms.Padding(3);
            this.Door1Lbl.Size = new System.Drawing.Size(88, 22);
            this.Door1Lbl.TabIndex = 4;
            this.Door1Lbl.Text = "درب یک";
            this.Door1Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ExitBtn
            // 
            this.ExitBtn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ExitBtn.BackColor = System.Drawing.Color.White;
            this.ExitBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ExitBtn.Location = new System.Drawing.Point(10, 294);
            this.ExitBtn.Name = "ExitBtn";
            this.ExitBtn.Size = new System.Drawing.Size(150, 30);
            this.ExitBtn.TabIndex = 8;
            this.ExitBtn.Text = "خروج از نرم افزار";
            this.ExitBtn.UseVisualStyleBackColor = false;
            this.ExitBtn.Click += new System.EventHandler(this.ExitBtn_Click);
            // 
            // ReciptBtn
            // 
            this.ReciptBtn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ReciptBtn.BackColor = System.Drawing.Color.White;
            this.ReciptBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReciptBtn.Location = new System.Drawing.Point(328, 295);
            this.ReciptBtn.Name = "ReciptBtn";
            this.ReciptBtn.Size = new System.Drawing.Size(150, 30);
            this.ReciptBtn.TabIndex = 6;
            this.ReciptBtn.Text = "تنظیم رسید";
            this.ReciptBtn.UseVisualStyleBackColor = false;
            this.ReciptBtn.Click += new System.EventHandler(this.ReciptConfigurationBtn_Click);
            // 
            // UpdateBtn
            // 
            this.UpdateBtn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.UpdateBtn.BackColor = System.Drawing.Color.White;
            this.UpdateBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UpdateBtn.Location = new System.Drawing.Point(169, 295);
            this.UpdateBtn.Name = "UpdateBtn";
            this.UpdateBtn.Size = new System.Drawing.Size(150, 30);
            this.UpdateBtn.TabIndex = 7;
            this.UpdateBtn.Text = "بروز رسانی دستگاه";
            this.UpdateBtn.UseVisualStyleBackColor = false;
            this.UpdateBtn.Click += new System.EventHandler(this.UpdateBtn_Click);
            // 
            // OpenLockBtn
            // 
            this.OpenLockBtn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.OpenLockBtn.BackColor = System.Drawing.Color.White;
            this.OpenLockBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OpenLockBtn.Location = new System.Drawing.Point(10, 255);
            this.OpenLockBtn.Name = "OpenLockBtn";
            this.OpenLockBtn.Size = new System.Drawing.Size(150, 30);
            this.OpenLockBtn.TabIndex = 5;
            this.OpenLockBtn.Text = "بازکردن رختکن";
            this.OpenLockBtn.UseVisualStyleBackColor = false;
            this.OpenLockBtn.Click += new System.EventHandler(this.OpenLockBtn_Click);
            // 
            // OpenGateBtn
            // 
            this.OpenGateBtn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.OpenGateBtn.BackColor = System.Drawing.Color.White;
            this.OpenGateBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OpenGateBtn.Location = new System.Drawing.Point(169, 255);
            this.OpenGateBtn.Name = "OpenGateBtn";
            this.OpenGateBtn.Size = new System.Drawing.Size(150, 30);
            this.OpenGateBtn.TabIndex = 4;
            this.OpenGateBtn.Text = "بازکردن گیت";
            this.OpenGateBtn.UseVisualStyleBackColor = false;
            this.OpenGateBtn.Click += new System.EventHandler(this.OpenGateBtn_Click);
            // 
            // RollCallConfigurationBtn
            // 
            this.RollCallConfigurationBtn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.RollCallConfigurationBtn.BackColor = System.Drawing.Color.White;
            this.RollCallConfigurationBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RollCallConfigurationBtn.Location = new System.Drawing.Point(328, 255);
            this.RollCallConfigurationBtn.Name = "RollCallConfigurationBtn";
            this.RollCallConfigurationBtn.Size = new System.Drawing.Size(150, 30);
            this.RollCallConfigurationBtn.TabIndex = 3;
            this.RollCallConfigurationBtn.Text = "تنظیمات تردد";
            this.RollCallConfigurationBtn.UseVisualStyleBackColor = false;
            this.RollCallConfigurationBtn.Click += new System.EventHandler(this.RollCallConfigurationBtn_Click);
            // 
            // LockConfigurationBtn
            // 
            this.LockConfigurationBtn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LockConfigurationBtn.BackColor = System.Drawing.Color.White;
            this.LockConfigurationBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LockConfigurationBtn.Location = new System.Drawing.Point(328, 216);
            this.LockConfigurationBtn.Name = "LockConfigurationBtn";
            this.LockConfigurationBtn.Size = new System.Drawing.Size(150, 30);
            this.LockConfigurationBtn.TabIndex = 0;
            this.LockConfigurationBtn.Text = "تنظیمات قفل";
            this.LockConfigurationBtn.UseVisualStyleBackColor = false;
            this.LockConfigurationBtn.Click += new System.EventHandler(this.LockConfigurationBtn_Click);
            // 
            // SoundConfigurationBtn
            // 
            this.SoundConfigurationBtn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SoundConfigurationBtn.BackColor = System.Drawing.Color.White;
            this.SoundConfigurationBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SoundConfigurationBtn.Location = new System.Drawing.Point(169, 216);
            this.SoundConfigurationBtn.Name = "SoundConfigurationBtn";
            this.SoundConfigurationBtn.Size = new System.Drawing.Size(150, 30);
            this.SoundConfigurationBtn.TabIndex = 1;
            this.SoundConfigurationBtn.Text = "تنظیمات صدا";
            this.SoundConfigurationBtn.UseVisualStyleBackColor = false;
            this.SoundConfigurationBtn.Click += new System.EventHandler(this.SoundConfigurationBtn_Click);
            // 
            // GateConfigurationBtn
            // 
            this.GateConfigurationBtn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GateConfigurationBtn.BackColor = System.Drawing.Color.White;
            this.GateConfigurationBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GateConfigurationBtn.Location = new System.Drawing.Point(10, 216);
            this.GateConfigurationBtn.Name = "GateConfigurationBtn";
            this.GateConfigurationBtn.Size = new System.Drawing.Size(150, 30);
            this.GateConfigurationBtn.TabIndex = 2;
            this.GateConfigurationBtn.Text = "تنظیمات گیت";
            this.GateConfigurationBtn.UseVisualStyleBackColor = false;
            this.GateConfigurationBtn.Click += new System.EventHandler(this.GateConfigurationBtn_Click);
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(145)))), ((int)(((byte)(155)))));
            this.HeaderPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeaderPanel.Controls.Add(this.BannerBox);
            this.HeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderPanel.Location = new System.Drawing.Point(10, 10);
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Size = new System.Drawing.Size(468, 71);
            this.HeaderPanel.TabIndex = 2;
            // 
            // BannerBox
            // 
            this.BannerBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.BannerBox.Image = global::Process_Gate_Managment_System.Properties.Resources.Baner;
            this.BannerBox.Location = new System.Drawing.Point(0, 0);
            this.BannerBox.Name = "BannerBox";
            this.BannerBox.Size = new System.Drawing.Size(466, 62);
            this.BannerBox.TabIndex = 9;
            this.BannerBox.TabStop = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 340);
            this.Controls.Add(this.MainPanel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(1000000, 1000000);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(490, 340);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(490, 300);
            this.Name = "MainForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "سیستم مدیریت تردد باشگاهی jalvolor";
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.MainPanel.ResumeLayout(false);
            this.InformationPanel.ResumeLayout(false);
            this.HeaderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BannerBox)).EndInit();
            this.ResumeLayout(false);

        }

#endregion
    }
}
