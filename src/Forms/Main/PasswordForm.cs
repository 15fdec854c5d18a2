/*
 * Asks for a password and compares it with the Password of the User held by the owning MainForm.
 * On a match it closes with DialogResult.OK; otherwise it beeps and stays open for another try.
 * Cancel closes with DialogResult.Cancel, so the caller reads the outcome from the dialog result.
 */
using System;
using System.Windows.Forms;

namespace Process_Gate_Managment_System.Forms.Main
{
    public partial class PasswordForm : Form
    {
        #region Property
        public MainForm MainForm { get; set; }
        #endregion


        #region Code
        #region Method
        public PasswordForm(MainForm MainForm)
        {
            this.MainForm = MainForm;

            InitializeComponent();
        }
        #endregion

        #region Function
        private void Accept()
        {
            // Only the signed-in user's own password opens the settings.
            if (this.PasswordTxt.Text != this.MainForm.User.Password)
            {
                System.Media.SystemSounds.Beep.Play();
                // Focusing the box and selecting all of its text lets the next attempt overwrite
                // the wrong entry at once.
                this.PasswordTxt.Focus();
                this.PasswordTxt.SelectAll();
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void Cancel()
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region EventControl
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
