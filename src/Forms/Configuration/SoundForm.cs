/*
 * Edits the sound settings kept in Config.Sound. On Load, FillField copies the stored volume and
 * the login and logout message codes into the controls, and Accept writes them back and calls
 * Config.Save. Codes are one-based while combo indexes are zero-based, so each direction subtracts
 * or adds one. The form closes on Accept, on Cancel or when it loses focus, and only Accept saves.
 */
using Process_Gate_Managment_System.Forms.Main;
using System;
using System.Windows.Forms;

namespace Process_Gate_Managment_System.Forms.Configuration
{
    public partial class SoundForm : Form
    {
        #region Property
        public MainForm MainForm { get; set; }
        #endregion


        #region Code
        #region Method
        public SoundForm(MainForm MainForm)
        {
            this.MainForm = MainForm;

            InitializeComponent();
        }
        #endregion

        #region Function
        private void FillField()
        {
            // The range check keeps a bad stored value away from NumericUpDown.Value, which throws
            // outside its default 0 to 100 limits; a stored 150, for example, leaves the box at
            // its default of 0.
            if ((Config.Sound.Volume >= 0) && (Config.Sound.Volume <= 100))
                this.VolumeNum.Value = Config.Sound.Volume;

            // Stored codes start at 1, so code 1 is item 0. A code outside the list leaves the box
            // with no selection, so Accept will reject it.
            if ((Config.Sound.Login >= 1) && (Config.Sound.Login <= 8))
                this.LoginCmb.SelectedIndex = Config.Sound.Login - 1;

            if ((Config.Sound.Logout >= 1) && (Config.Sound.Logout <= 9))
                this.LogoutCmb.SelectedIndex = Config.Sound.Logout - 1;
        }

        private void Accept()
        {
            // Focus goes only to the first empty combo, Login before Logout, while ErrFlag still
            // records both.
            Boolean ErrFlag = false;
            if (this.LoginCmb.SelectedIndex == -1)
            {
                if (ErrFlag == false)
                    this.LoginCmb.Focus();
                ErrFlag = true;
            }

            if (this.LogoutCmb.SelectedIndex == -1)
            {
                if (ErrFlag == false)
                    this.LogoutCmb.Focus();
                ErrFlag = true;
            }

            if (ErrFlag == true)
            {
                System.Media.SystemSounds.Beep.Play();
            }
            else
            {
                // Config is changed before Config.Save so the saved settings hold the new values;
                // for example, Logout index 5 is stored as code 6.
                Config.Sound.Volume = (int)this.VolumeNum.Value;

                Config.Sound.Login = this.LoginCmb.SelectedIndex + 1;

                Config.Sound.Logout = this.LogoutCmb.SelectedIndex + 1;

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
        private void SoundForm_Load(object sender, EventArgs e)
        {
            this.FillField();
        }

        private void SoundForm_Deactivate(object sender, EventArgs e)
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
