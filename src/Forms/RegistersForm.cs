/*
 * Lists the given registrations, one row each, showing its planning's title, end date and
 * remaining sessions, and keeps each Register in its row's Tag. Selecting a row hands that
 * register and its planning's salon to RollCallHelper.Validation, together with the member,
 * FormHelper, database and the MainForm's server, then closes the window. Cancel closes it without
 * validation.
 */
using Log;
using System;
using System.Windows.Forms;

namespace Process_Gate_Managment_System.Forms
{
    /// <summary>
    /// Lets the member's registration be picked when more than one can be used at the gate.
    /// </summary>
    public partial class RegistersForm : Form
    {
        #region Property
        private Database Database { get; set; }
        private Main.MainForm MainForm { get; set; }
        private FormHelper FormHelper { get; set; }
        private Member Member { get; set; }
        private Register[] Registers { get; set; }
        #endregion


        #region Code
        #region Method
        public RegistersForm(Database Database, Main.MainForm MainForm, FormHelper FormHelper, Member Member, Register[] Registers)
        {
            this.Database = Database;
            this.MainForm = MainForm;
            this.FormHelper = FormHelper;
            this.Member = Member;
            this.Registers = Registers;

            InitializeComponent();
        }
        #endregion

        #region Function
        private void FillField()
        {
            // An empty array leaves the list blank, so the window can then only be closed with
            // cancel.
            for (int i = 0; i < this.Registers.Length; i++)
            {
                ListViewItem ListViewItem = new ListViewItem(this.Registers[i].GetPlanning(this.Database).Title);
                ListViewItem.SubItems.Add(this.Registers[i].DateOut.ToString());
                ListViewItem.SubItems.Add(this.Registers[i].SessionCount.ToString());
                // Accept reads the Tag to get back from the chosen row to its Register.
                ListViewItem.Tag = this.Registers[i];
                this.ListView.Items.Add(ListViewItem);
            }
        }

        private void Accept()
        {
            // SelectedIndexChanged also fires when the selection is cleared, which picks nothing.
            if (this.ListView.SelectedItems.Count == 0)
                return;
            Register Register = (Register)this.ListView.SelectedItems[0].Tag;
            // GetPlanning is called again here to reach the salon, because the row keeps only the
            // register and not its planning.
            RollCallHelper.Validation(this.MainForm.Server, this.FormHelper, this.Database, this.Member, Register, Register.GetPlanning(this.Database).GetSalon(this.Database));
            // There is no confirm button and MultiSelect is off, so the first row picked is final
            // and the window closes after it.
            this.Close();
        }

        private void Cancel()
        {
            this.Close();
        }
        #endregion

        #region EventControl
        private void RegistersForm_Load(object sender, EventArgs e)
        {
            this.FillField();
        }

        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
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
