/*
 * Shows four door buttons and a cancel button. Each door button passes its door index and the
 * owning MainForm to RollCallHelper.OpenDoor. Cancel, or the window losing focus, closes it.
 */
using System;
using System.Windows.Forms;

namespace Process_Gate_Managment_System.Forms.Main
{
    public partial class GateForm : Form
    {
        #region Property
        public MainForm MainForm { get; set; }
        #endregion


        #region Code
        #region Method
        public GateForm(MainForm MainForm)
        {
            this.MainForm = MainForm;

            InitializeComponent();
        }
        #endregion

        #region Function
        /// <summary>
        /// Door is 0-based, so door one is 0. The window stays open for the next door.
        /// </summary>
        private void OpenDoor(byte Door)
        {
            RollCallHelper.OpenDoor(this.MainForm, Door);
        }

        private void Cancel()
        {
            this.Close();
        }
        #endregion

        #region EventControl
        private void GateForm_Deactivate(object sender, EventArgs e)
        {
            // Deactivate fires when another window takes focus, so clicking away closes the window
            // without opening a door.
            this.Close();
        }

        private void Door1Btn_Click(object sender, EventArgs e)
        {
            // Each button sends one less than its number: Door1Btn sends 0 and Door4Btn sends 3.
            this.OpenDoor(0);
        }

        private void Door2Btn_Click(object sender, EventArgs e)
        {
            this.OpenDoor(1);
        }

        private void Door3Btn_Click(object sender, EventArgs e)
        {
            this.OpenDoor(2);
        }

        private void Door4Btn_Click(object sender, EventArgs e)
        {
            this.OpenDoor(3);
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            this.Cancel();
        }
        #endregion
        #endregion
    }
}
