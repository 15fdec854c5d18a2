/*
 * Loads the Config.RollCall settings into the form's drop-down lists when the form loads, and
 * writes them back when Accept succeeds. FillField turns stored numbers into list indexes. Accept
 * checks the required lists, turns indexes back into numbers, saves Config and closes the form.
 * Cancel and losing focus both close the form without saving. Picking the blank information type
 * clears the time and details lists.
 */
using Process_Gate_Managment_System.Classes;
using Process_Gate_Managment_System.Forms.Main;
using System;
using System.Windows.Forms;

namespace Process_Gate_Managment_System.Forms.Configuration
{
    public partial class RollCallForm : Form
    {
        #region Property
        public MainForm MainForm { get; set; }
        #endregion


        #region Code
        #region Method
        public RollCallForm(MainForm MainForm)
        {
            this.MainForm = MainForm;

            InitializeComponent();
        }
        #endregion

        #region Function
        private void FillField()
        {
            // Information type 0 to 3 is used directly as the index. A value out of range leaves
            // the list unselected, and Accept then rejects it.
            if ((Config.RollCall.InformationType >= 0) && (Config.RollCall.InformationType <= 3))
                this.ShowInformationTypeCmb.SelectedIndex = Config.RollCall.InformationType;

            // The seconds lists start at three seconds, so a stored 3 to 10 maps to index value
            // minus 3. For example, 5 seconds selects index 2.
            if ((Config.RollCall.InformationTime >= 3) && (Config.RollCall.InformationTime <= 10))
                this.ShowInformationTimeCmb.SelectedIndex = Config.RollCall.InformationTime - 3;

            if ((Config.RollCall.InformationDetails >= 0) && (Config.RollCall.InformationDetails <= 6))
                this.InformationDetailsCmb.SelectedIndex = Config.RollCall.InformationDetails;

            // Index 0 is the enabled entry and index 1 the disabled one, so false selects index 1.
            this.DebtValidationCmb.SelectedIndex = (Config.RollCall.DebtValidation == true ? 0 : 1);

            this.ShopValidationCmb.SelectedIndex = (Config.RollCall.ShopValidation == true ? 0 : 1);

            this.InsuranceValidationCmb.SelectedIndex = (Config.RollCall.InsuranceValidation == true ? 0 : 1);

            if ((Config.RollCall.ComputerMessageTime >= 3) && (Config.RollCall.ComputerMessageTime <= 10))
                this.ComputerMessageTimeCmb.SelectedIndex = Config.RollCall.ComputerMessageTime - 3;

            // Index 0 is the blank entry, so 1 to 5 map straight to their index. A stored 0 or -1
            // leaves nothing selected.
            if ((Config.RollCall.LogoutTimeout >= 1) && (Config.RollCall.LogoutTimeout <= 5))
                this.LogoutTimeoutCmb.SelectedIndex = Config.RollCall.LogoutTimeout;
        }

        private void Accept()
        {
            // Every list is still checked, but ErrFlag lets only the first invalid one take focus.
            Boolean ErrFlag = false;
            if (this.ShowInformationTypeCmb.SelectedIndex == -1)
            {
                if (ErrFlag == false)
                    this.ShowInformationTypeCmb.Focus();
                ErrFlag = true;
            }
            else if (this.ShowInformationTypeCmb.SelectedIndex > 0)
            {
                // Time and details are required only when the type is not blank. Index 0 of the
                // details list is its blank entry, which is why the check is <= 0 rather than ==
                // -1.
                if (this.ShowInformationTimeCmb.SelectedIndex == -1)
                {
                    if (ErrFlag == false)
                        this.ShowInformationTimeCmb.Focus();
                    ErrFlag = true;
                }

                if (this.InformationDetailsCmb.SelectedIndex <= 0)
                {
                    if (ErrFlag == false)
                        this.InformationDetailsCmb.Focus();
                    ErrFlag = true;
                }
            }

            if (this.DebtValidationCmb.SelectedIndex == -1)
            {
                if (ErrFlag == false)
                    this.DebtValidationCmb.Focus();
                ErrFlag = true;
            }

            if (this.ShopValidationCmb.SelectedIndex == -1)
            {
                if (ErrFlag == false)
                    this.ShopValidationCmb.Focus();
                ErrFlag = true;
            }

            if (this.InsuranceValidationCmb.SelectedIndex == -1)
            {
                if (ErrFlag == false)
                    this.InsuranceValidationCmb.Focus();
                ErrFlag = true;
            }

            if (this.ComputerMessageTimeCmb.SelectedIndex == -1)
            {
                if (ErrFlag == false)
                    this.ComputerMessageTimeCmb.Focus();
                ErrFlag = true;
            }

            // Any error beeps and leaves the form open with nothing written to Config.
            if (ErrFlag == true)
            {
                System.Media.SystemSounds.Beep.Play();
            }
            else
            {
                Config.RollCall.InformationType = this.ShowInformationTypeCmb.SelectedIndex;

                // This reverses FillField's offset, so index 2 is stored as 5 seconds. When the
                // blank type cleared the list, -1 is stored.
                if (this.ShowInformationTimeCmb.SelectedIndex != -1)
                    Config.RollCall.InformationTime = this.ShowInformationTimeCmb.SelectedIndex + 3;
                else
                    Config.RollCall.InformationTime = -1;

                // This stores -1 when the blank type cleared this list.
                Config.RollCall.InformationDetails = this.InformationDetailsCmb.SelectedIndex;

                Config.RollCall.DebtValidation = (this.DebtValidationCmb.SelectedIndex == 0 ? true : false);

                Config.RollCall.ShopValidation = (this.ShopValidationCmb.SelectedIndex == 0 ? true : false);

                Config.RollCall.InsuranceValidation = (this.InsuranceValidationCmb.SelectedIndex == 0 ? true : false);

                if (this.ComputerMessageTimeCmb.SelectedIndex != -1)
                    Config.RollCall.ComputerMessageTime = this.ComputerMessageTimeCmb.SelectedIndex + 3;
                else
                    Config.RollCall.ComputerMessageTime = -1;

                // This list is not validated. It stores 0 for the blank entry and -1 when nothing
                // is selected.
                Config.RollCall.LogoutTimeout = this.LogoutTimeoutCmb.SelectedIndex;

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
        private void RollCallForm_Load(object sender, EventArgs e)
        {
            this.FillField();
        }

        /// <summary>
        /// Clicking outside the form closes it, which discards any unsaved choices.
        /// </summary>
        private void RollCallForm_Deactivate(object sender, EventArgs e)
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

        private void ShowInformationTypeCmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the blank type clears the dependent lists. Any other type keeps their current
            // selections.
            if (this.ShowInformationTypeCmb.SelectedIndex == 0)
            {
                this.ShowInformationTimeCmb.SelectedIndex = -1;

                this.InformationDetailsCmb.SelectedIndex = -1;
            }
        }
        #endregion
        #endregion
    }
}
