/*
 * Shows a borderless, topmost roll-call card for one member on login or logout, built from the
 * database handle, member, registration, plan, salon, lock and roll-call type handed to the
 * constructor. The constructor stores these values, builds the designer controls and then either
 * fills the list with free, enabled lockers or hides it and shrinks the window. Load fills the
 * labels, starts a timer that closes the form, and starts a separate Process.Timer whose tick may
 * print a receipt. Picking a locker in the list asks for confirmation and records the locker being
 * handed to or taken back from the member.
 */
using Log;
using Process;
using System;
using System.Media;
using System.Windows.Forms;

namespace Process_Gate_Managment_System.Forms
{
    public partial class RollCallForm : Form
    {
        private Database Database { get; set; }
        /// <summary>
        /// Login or Logout; this chooses the title text, whether a locker list is offered, which
        /// delivery call Accept makes and which PrintFish codes print.
        /// </summary>
        private RollCallType Type { get; set; }
        private Member Member { get; set; }
        private Register Register { get; set; }
        private Planning Planning { get; set; }
        private Salon Salon { get; set; }
        private decimal DebtValue { get; set; }
        /// <summary>
        /// Locker already tied to the member, or null; when it is set on a login, no list is shown.
        /// </summary>
        private Lock Lock { get; set; }

        public RollCallForm(Database Database, Member Member, Register Register, Planning Planning, Salon Salon, Lock Lock, decimal DebtValue, RollCallType Type)
        {
            this.Database = Database;
            this.Member = Member;
            this.Register = Register;
            this.Planning = Planning;
            this.Salon = Salon;
            this.Type = Type;
            this.Lock = Lock;
            this.DebtValue = DebtValue;
            InitializeComponent();
            FillFreeLocks();
        }
        private void FillFreeLocks()
        {
            // The list is offered only when lockers are assigned from this form (AllocateType 0)
            // and the member is logging in; every other case takes the else branch and hides the
            // list.
            if (Config.Lock.AllocateType == 0 && Type == RollCallType.Login)
            {
                if (!Config.Lock.Status) return;
                // This runs from the constructor, before Load fills the labels, so it asks the
                // locker itself whether the member already holds one.
                if (Lock != null)
                {
                    // MinimumSize and MaximumSize come before Size because the designer pins both
                    // at 450x620, and a Size outside that range would be clamped back to 620 high.
                    MinimumSize = new System.Drawing.Size(450, 400);
                    MaximumSize = new System.Drawing.Size(450, 400);
                    Size = new System.Drawing.Size(450, 400);
                    ListView.Visible = false;
                }
                else
                {
                    // Lockers in this salon are listed only when not busy and enabled; a null
                    // array leaves the list empty.
                    var Locks = Log.Lock.GetList(Database, Salon);
                    for (int i = 0; Locks != null && i < Locks.Length; i++)
                    {
                        if (!Locks[i].Busy && Locks[i].Enabled)
                        {
                            ListViewItem ListViewItem = new ListViewItem();
                            // Tag holds the LockID as a boxed int, and Accept unboxes it with an
                            // (int) cast, so it must stay an int.
                            ListViewItem.Tag = Locks[i].LockID;
                            ListViewItem.Text = Locks[i].Number.ToString();
                            // Index 1 is the second ImageList entry, the key
                            // "FreeLockIcon24x24.png".
                            ListViewItem.ImageIndex = 1;
                            ListViewItem.ForeColor = System.Drawing.Color.FromArgb(3, 145, 155);
                            ListView.Items.Add(ListViewItem);
                        }
                    }
                }
            }
            else
            {
                MinimumSize = new System.Drawing.Size(450, 400);
                MaximumSize = new System.Drawing.Size(450, 400);
                Size = new System.Drawing.Size(450, 400);
                ListView.Visible = false;
            }
        }

        private void FillFields()
        {
            MemberIDValueLbl.Text = Member != null ? Member.MemberId.ToString() : "";
            FullNameValueLbl.Text = Member != null ? Member.FirstName + " " + Member.LastName : "";
            // A picture 10 pixels wide or less counts as no picture, and the bundled face icon is
            // shown instead.
            PictureBox.BackgroundImage = Member != null && Member.Picture != null && Member.Picture.Width > 10 ? Member.Picture : Properties.Resources.FaceIcon128x128;
            StartDateValueLbl.Text = Register != null ? Register.StartDate.ToString() : "";
            FinishDateValueLbl.Text = Register != null ? Register.DateOut.ToString() : "";
            SessionValueLbl.Text = Register != null ? Register.SessionCount.ToString() : "";
            SportValueLbl.Text = Planning != null ? Planning.Sport : "";
            CoachValueLbl.Text = Planning != null ? Planning.Coach : "";
            ServiceValueLbl.Text = Planning != null ? Planning.Title : "";
            // The debt is fetched again here; the constructor's DebtValue is not read. With a null
            // member none of the three branches runs, and the label keeps its designer defaults.
            decimal Debt = Log.Member.GetDebtor(Database, Member);
            if (Member != null && Debt == 0)
            {
                DebtValueLbl.Text = "بیحساب";
                DebtValueLbl.ForeColor = System.Drawing.Color.Black;
            }
            else if (Member != null && Debt > 0)
            {

                DebtValueLbl.Text = "بدهکار" + string.Format(" [{0}]", Debt);
                DebtValueLbl.ForeColor = System.Drawing.Color.Red;
                DebtValueLbl.Font = new System.Drawing.Font("tahoma", 12, System.Drawing.FontStyle.Bold);
            }
            else if (Member != null && Debt < 0)
            {
                // A negative debt is shown with its sign flipped, so -1500 is shown as " [1500]"
                // after the third caption, in green.
                DebtValueLbl.Text = "بستانکار" + string.Format(" [{0}]", -Debt);
                DebtValueLbl.ForeColor = System.Drawing.Color.Green;
                DebtValueLbl.Font = new System.Drawing.Font("tahoma", 12, System.Drawing.FontStyle.Bold);
            }
            ShopEnabledValueLbl.Text = Member != null && Member.ShopEnabled ? "بیحساب" : "بدهکار";
            if (Member != null && Member.ExpirationDate != null)
            {
                // The result of Sub against today decides the text; zero or less picks the first
                // caption and anything larger the second, while a null member or date picks the
                // third.
                int Val = Date.Now().Sub(Member.ExpirationDate);
                if (Val <= 0)
                    InuranceValueLbl.Text = "معتبر";
                else
                    InuranceValueLbl.Text = "نامعتبر";
            }
            else
                InuranceValueLbl.Text = "نامشخص";
            LockValueLbl.Text = Lock != null ? Lock.Number.ToString() : "";
            if (Type == RollCallType.Login)
                TitleLbl.Text = "لطفا وارد شوید";
            else
                TitleLbl.Text = "لطفا خارج شوید";

            // ComputerMessageTime is in seconds, and 0 means a 5000 ms default; for example, 8
            // gives an 8000 ms interval before the tick closes the form.
            if(Config.RollCall.ComputerMessageTime == 0)
            {
                Timer.Interval = 5000;
            }
            else
            {
                Timer.Interval = Config.RollCall.ComputerMessageTime * 1000;
            }
            // The handler is added each time FillFields runs; Load calls it once per form.
            Timer.Tick += (object sender, EventArgs e) => 
            {
                Close();
            };
            Timer.Enabled = true;
            // Print is started only after every label is filled, so it begins at the end of Load.
            Print();
        }

        private void Print()
        {
            // The receipt work runs in this timer's Tick instead of inline, and the print call
            // itself is posted back to the form with BeginInvoke.
            Process.Timer Timer = new Process.Timer(1, 1, 1);
            Timer.Tick += (object Sender) => 
            {
                try
                {
                    bool Print = false;
                    // Each of the four configured salons is checked separately. For the salon
                    // whose ID matches, PrintFish 1 prints on login, 2 prints on logout and 3
                    // prints on both; any other value leaves Print false.
                    if (Salon.SalonId == Config.Gate.Salon1.ID)
                    {
                        if (Config.Gate.Salon1.PrintFish == 1 && Type == RollCallType.Login)
                            Print = true;
                        else if (Config.Gate.Salon1.PrintFish == 2 && Type == RollCallType.Logout)
                            Print = true;
                        else if (Config.Gate.Salon1.PrintFish == 3)
                            Print = true;
                    }
                    if (Salon.SalonId == Config.Gate.Salon2.ID)
                    {
                        if (Config.Gate.Salon2.PrintFish == 1 && Type == RollCallType.Login)
                            Print = true;
                        else if (Config.Gate.Salon2.PrintFish == 2 && Type == RollCallType.Logout)
                            Print = true;
                        else if (Config.Gate.Salon2.PrintFish == 3)
                            Print = true;
                    }
                    if (Salon.SalonId == Config.Gate.Salon3.ID)
                    {
                        if (Config.Gate.Salon3.PrintFish == 1 && Type == RollCallType.Login)
                            Print = true;
                        else if (Config.Gate.Salon3.PrintFish == 2 && Type == RollCallType.Logout)
                            Print = true;
                        else if (Config.Gate.Salon3.PrintFish == 3)
                            Print = true;
                    }
                    if (Salon.SalonId == Config.Gate.Salon4.ID)
                    {
                        if (Config.Gate.Salon4.PrintFish == 1 && Type == RollCallType.Login)
                            Print = true;
                        else if (Config.Gate.Salon4.PrintFish == 2 && Type == RollCallType.Logout)
                            Print = true;
                        else if (Config.Gate.Salon4.PrintFish == 3)
                            Print = true;
                    }
                    if (!Print)
                        return;
                    // The report template is loaded from the Recipts folder beside the executable,
                    // and the variables are set after Compile.
                    Stimulsoft.Report.StiReport StiReport = new Stimulsoft.Report.StiReport();
                    StiReport.Load(Application.StartupPath + "\\Recipts\\Recipt.mrt");
                    StiReport.PrinterSettings.ShowDialog = true;
                    StiReport.Compile();
                    StiReport["Header"] = Config.Receipt.Header;
                    StiReport["Footer"] = Config.Receipt.Footer;
                    StiReport["FullName"] = Member.FirstName + " " + Member.LastName;
                    StiReport["Sport"] = Planning.Sport;
                    StiReport["Coach"] = Planning.Coach;
                    StiReport["Title"] = Planning.Title;
                    StiReport["SessionCount"] = (decimal)Register.Number;
                    // Used sessions are the registered total minus those left; for example, Number
                    // 12 and SessionCount 4 give 8 used and 4 remaining.
                    StiReport["RollCallCount"] = (decimal)(Register.Number - Register.SessionCount);
                    StiReport["RemindSessionCount"] = (decimal)Register.SessionCount;
                    StiReport["ExpireDate"] = Register.DateOut.ToString();
                    StiReport["DateTime"] = Date.Now().ToString() + "-" + Time.Now().ToString();
                    StiReport["SessionTime"] = " دقیقه " + Planning.Space.ToString();
                    if (InvokeRequired)
                    {
                        BeginInvoke(new MethodInvoker(() =>
                        {
                            StiReport.Print(false);
                        }));
                    }
                }
                catch { }
            };
            Timer.Enabled = true;
        }

        private void Accept()
        {
            // SelectedIndexChanged also fires when the selection is cleared, and that case lands
            // here and only beeps.
            if (ListView.SelectedItems.Count == 0)
            {
                SystemSounds.Beep.Play();
                return;
            }
            int LockID = (int)ListView.SelectedItems[0].Tag;
            // The locker is read again by ID, so a list item whose locker can no longer be found
            // just beeps and leaves the form open.
            Lock Lock = Log.Lock.GetByID(Database, LockID);
            if (Lock == null)
            {
                SystemSounds.Beep.Play();
                return;
            }
            Forms.Main.AlertForm AlertForm = new Main.AlertForm("آیا مطمئن هستید؟", Main.MessageIcon.Question, Main.MessageButton.YesNo);
            // Any answer other than Yes leaves the form open with the item still selected.
            if (AlertForm.ShowDialog() != DialogResult.Yes)
                return;
            // Logout takes the locker back from the member and login hands it over, both stamped
            // with the current date and time. The out result is discarded.
            if (Type == RollCallType.Logout)
                LockHistory.DeliveryLockFromMember(Database, Member, Lock, Date.Now(), Time.Now(), out _);
            else
                LockHistory.DeliveryLockToMember(Database, Member, Lock, Date.Now(), Time.Now(), out _);
            // The window closes after the delivery call whatever it returns.
            Close();
        }

        private void Cancel()
        {
            Close();
        }

        private void RollCallForm_Load(object sender, EventArgs e)
        {
            FillFields();
        }

        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting an item is the only step that starts a delivery; there is no separate
            // accept button.
            Accept();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            Cancel();
        }

        private void CloseBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
