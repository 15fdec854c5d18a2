/*
 * Edits the lock settings kept in Config.Lock and writes them back with Config.Save. On load, the
 * port and salon lists are filled and then the controls are set from the current config. Accept
 * checks the fields, focusing the first empty one and beeping, or else copies every value into
 * Config.Lock, saves and closes. The controller type decides which connection fields are required:
 * a serial port and reader address for indexes 0 and 1, or an IP and network port for 2 and 3.
 */
using Process_Gate_Managment_System.Forms.Main;
using Process_Gate_Managment_System.Helpers;
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Process_Gate_Managment_System.Forms.Configuration
{
    public partial class LockForm : Form
    {
        #region Property
        /// <summary>
        /// FillSalons reads the database through this form, so it must be set before the form
        /// loads.
        /// </summary>
        public MainForm MainForm { get; set; }
        #endregion


        #region Code
        #region Method
        public LockForm(MainForm MainForm)
        {
            this.MainForm = MainForm;

            InitializeComponent();
        }
        #endregion

        #region Function
        /// <summary>
        /// Adds the names of the machine's serial ports. The combo box also takes typed text, so a
        /// saved port missing from this list still shows when FillField sets Text.
        /// </summary>
        private void FillPort()
        {
            String[] Ports = SerialPort.GetPortNames();
            for (int i = 0; Ports != null && i < Ports.Length; i++)
                this.ReaderPortCmb.Items.Add(Ports[i]);
        }

        private void FillSalons()
        {
            // A null list leaves only the empty entry, so Accept cannot pass until a salon exists.
            Log.Salon[] Salons = Log.Salon.GetList(this.MainForm.GetDatabase());
            // Item 0 is the empty entry with Id 0, which means no salon, and Accept rejects it.
            this.SalonCmb.Items.Add(new Item("", 0));
            for (int i = 0; Salons != null && i < Salons.Length; i++)
                this.SalonCmb.Items.Add(new Item(Salons[i].Title, Salons[i].SalonId));
        }

        private void FillField()
        {
            // Index 0 means enabled and index 1 means disabled. Accept uses the same mapping.
            this.StatusCmb.SelectedIndex = (Config.Lock.Status == true ? 0 : 1);

            this.SystemMessageStatusCmb.SelectedIndex = (Config.Lock.SystemMessageStatus == true ? 0 : 1);

            // A stored value outside the list leaves nothing selected, so Accept refuses until the
            // user chooses. For example, an AllocateType of 5 keeps SelectedIndex at -1.
            if ((Config.Lock.AllocateType >= 0) && (Config.Lock.AllocateType <= 2))
                this.AllocateTypeCmb.SelectedIndex = Config.Lock.AllocateType;

            if ((Config.Lock.Type >= 0) && (Config.Lock.Type <= 3))
                this.TypeCmb.SelectedIndex = Config.Lock.Type;

            this.ReaderPortCmb.Text = Config.Lock.ReaderPort;

            this.ReaderAddressTxt.Text = Config.Lock.ReaderAddress.ToString();

            this.IPTxt.Text = Config.Lock.IP;

            this.NetPortTxt.Text = Config.Lock.NetPort.ToString();

            this.OpenTimeTxt.Text = Config.Lock.OpenTime.ToString();

            // Selects the entry whose Id equals the stored salon. With no match the selection
            // stays at -1, and a stored 0 picks the empty entry; Accept rejects both.
            for (int i = 0; i < this.SalonCmb.Items.Count; i++)
                if (((Item)this.SalonCmb.Items[i]).Id == Config.Lock.Salon)
                {
                    this.SalonCmb.SelectedIndex = i;
                    break;
                }
        }

        private void Accept()
        {
            Boolean ErrFlag = false;
            // Every check runs even after a failure, but only the first failing control in this
            // order gets focus. The beep plays once at the end.
            if (this.StatusCmb.SelectedIndex == -1)
            {
                if (ErrFlag == false)
                    this.StatusCmb.Focus();
                ErrFlag = true;
            }

            if (this.SystemMessageStatusCmb.SelectedIndex == -1)
            {
                if (ErrFlag == false)
                    this.SystemMessageStatusCmb.Focus();
                ErrFlag = true;
            }

            if (this.AllocateTypeCmb.SelectedIndex == -1)
            {
                if (ErrFlag == false)
                    this.AllocateTypeCmb.Focus();
                ErrFlag = true;
            }

            // Only the connection fields of the chosen type are required; the other pair may stay
            // empty.
            if (this.TypeCmb.SelectedIndex == -1)
            {
                if (ErrFlag == false)
                    this.TypeCmb.Focus();
                ErrFlag = true;
            }
            else if (this.TypeCmb.SelectedIndex <= 1)
            {
                // Types 0 and 1 read cards on a serial reader.
                if (String.IsNullOrEmpty(this.ReaderPortCmb.Text))
                {
                    if (ErrFlag == false)
                        this.ReaderPortCmb.Focus();
                    ErrFlag = true;
                }

                if (String.IsNullOrEmpty(this.ReaderAddressTxt.Text))
                {
                    if (ErrFlag == false)
                        this.ReaderAddressTxt.Focus();
                    ErrFlag = true;
                }
            }
            else
            {
                // Types 2 and 3 read cards on the TIMAX device over the network.
                if (String.IsNullOrEmpty(this.IPTxt.Text))
                {
                    if (ErrFlag == false)
                        this.IPTxt.Focus();
                    ErrFlag = true;
                }

                if (String.IsNullOrEmpty(this.NetPortTxt.Text))
                {
                    if (ErrFlag == false)
                        this.NetPortTxt.Focus();
                    ErrFlag = true;
                }
            }

            // Index 0 is the empty entry, so this rejects both no selection (-1) and the blank
            // salon.
            if (this.SalonCmb.SelectedIndex <= 0)
            {
                if (ErrFlag == false)
                    this.SalonCmb.Focus();
                ErrFlag = true;
            }

            if (String.IsNullOrEmpty(this.OpenTimeTxt.Text))
            {
                if (ErrFlag == false)
                    this.OpenTimeTxt.Focus();
                ErrFlag = true;
            }

            if (ErrFlag == true)
            {
                System.Media.SystemSounds.Beep.Play();
            }
            else
            {
                Int32 ReaderAddress;
                // TryParse leaves 0 when the text is empty, so an optional field is saved as 0.
                // For example, an IP-based type with no reader address stores ReaderAddress 0. The
                // MaxLength limits of 3 and 5 digits keep the values within Int32.
                Int32.TryParse(this.ReaderAddressTxt.Text, out ReaderAddress);

                Int32 NetPort;
                Int32.TryParse(this.NetPortTxt.Text, out NetPort);

                Int32 OpenTime;
                Int32.TryParse(this.OpenTimeTxt.Text, out OpenTime);

                Config.Lock.Status = (this.StatusCmb.SelectedIndex == 0 ? true : false);

                Config.Lock.SystemMessageStatus = (this.SystemMessageStatusCmb.SelectedIndex == 0 ? true : false);

                Config.Lock.AllocateType = this.AllocateTypeCmb.SelectedIndex;

                Config.Lock.Type = this.TypeCmb.SelectedIndex;

                Config.Lock.ReaderPort = this.ReaderPortCmb.Text;

                Config.Lock.ReaderAddress = ReaderAddress;

                Config.Lock.IP = this.IPTxt.Text;

                Config.Lock.NetPort = NetPort;

                Config.Lock.OpenTime = OpenTime;

                // After the check above the index is at least 1, so SelectedItem is one of the
                // salon Items.
                Config.Lock.Salon = ((Item)this.SalonCmb.SelectedItem).Id;

                //Save
                Config.Save();

                // On the failure path the form stays open with the first bad control focused; it
                // only closes here, after the save.
                this.Close();
            }
        }

        /// <summary>
        /// Config.Lock is not touched, so edits made in the controls are dropped.
        /// </summary>
        private void Cancel()
        {
            this.Close();
        }
        #endregion

        #region EventControl
        private void LockForm_Load(object sender, EventArgs e)
        {
            // The lists are filled first, because FillField selects from their items.
            this.FillPort();
            this.FillSalons();
            this.FillField();
        }

        /// <summary>
        /// Activating another window closes the form and drops unsaved edits, just like Cancel.
        /// </summary>
        private void LockForm_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }

        private void NumberTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops the key. Control characters such as Backspace still pass, so
            // the text can be edited, and all other non-digits are blocked.
            e.Handled = !(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar));
        }

        private void AcceptBtn_Click(object sender, EventArgs e)
        {
            this.Accept();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            this.Cancel();
        }
        #endregion
        #endregion
    }
}
