/*
 * Edits the receipt header and footer held in Config.Receipt. Load copies both into the text
 * boxes, and Accept requires both to be non-empty before writing them back, saving and closing. A
 * failed check focuses the first empty box and beeps. Cancel, or the form losing focus, closes it
 * without saving.
 */
using Process_Gate_Managment_System.Forms.Main;
using System;
using System.Windows.Forms;

namespace Process_Gate_Managment_System.Forms.Configuration
{
    public partial class ReciptForm : Form
    {
        #region Property
        public MainForm MainForm { get; set; }
        #endregion


        #region Code
        #region Method
        public ReciptForm(MainForm MainForm)
        {
            this.MainForm = MainForm;

            InitializeComponent();
        }
        #endregion

        #region Function
        /// <summary>
        /// A null value shows as an empty box, which Accept then rejects.
        /// </summary>
        private void FillField()
        {
            this.HeaderTxt.Text = Config.Receipt.Header;

            this.FooterTxt.Text = Config.Receipt.Footer;
        }

        private void Accept()
        {
            Boolean ErrFlag = false;
            // AcceptsReturn makes Enter add a line inside these boxes instead of pressing Accept.
            // Text made only of spaces or line breaks still passes this check.
            if (String.IsNullOrEmpty(this.HeaderTxt.Text))
            {
                if (ErrFlag == false)
                    this.HeaderTxt.Focus();
                ErrFlag = true;
            }

            if (String.IsNullOrEmpty(this.FooterTxt.Text))
            {
                if (ErrFlag == false)
                    this.FooterTxt.Focus();
                ErrFlag = true;
            }

            if (ErrFlag == true)
            {
                System.Media.SystemSounds.Beep.Play();
            }
            else
            {
                Config.Receipt.Header = this.HeaderTxt.Text;

                Config.Receipt.Footer = this.FooterTxt.Text;

                //Save
                Config.Save();

                this.Close();
            }
        }

        private void Cancel()
        {
            this.Close();
        }
        #endregion

        #region EventControl
        private void ReciptForm_Load(object sender, EventArgs e)
        {
            this.FillField();
        }

        /// <summary>
        /// Closing on deactivation drops any edits not yet accepted.
        /// </summary>
        private void ReciptForm_Deactivate(object sender, EventArgs e)
        {
            this.Close();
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
