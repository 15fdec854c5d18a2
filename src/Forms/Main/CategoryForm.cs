/*
 * Lets the user pick a locker and opens it at once. Load runs FillField, which gets the database
 * from MainForm, looks up the configured salon and fills the list. A selection change sends the
 * chosen item's Tag to MainForm.OpenLock. Cancel, or any loss of focus, closes the form.
 */
using System;
using System.Windows.Forms;

namespace Process_Gate_Managment_System.Forms.Main
{
    public partial class CategoryForm : Form
    {
        #region Property
        public MainForm MainForm { get; set; }
        #endregion


        #region Code
        #region Method
        public CategoryForm(MainForm MainForm)
        {
            this.MainForm = MainForm;

            InitializeComponent();
        }
        #endregion

        #region Function
        /// <summary>
        /// Lists every locker of the salon set in Config.Lock.Salon, with its LockID in the Tag.
        /// </summary>
        private void FillField()
        {
            Log.Database Database = this.MainForm.GetDatabase();
            Log.Lock[] Locks = Log.Lock.GetList(Database, Log.Salon.GetById(Database, Config.Lock.Salon));
            // A null array from GetList gives an empty list instead of an exception.
            for (int i = 0; Locks != null && i < Locks.Length; i++)
            {
                ListViewItem ListViewItem = new ListViewItem(Locks[i].Number.ToString());
                ListViewItem.Tag = Locks[i].LockID;
                this.ListView.Items.Add(ListViewItem);
            }
        }

        private void OpenLock()
        {
            // SelectedIndexChanged also fires when the selection is cleared, which opens nothing.
            if (this.ListView.SelectedItems.Count == 0)
                return;
            // The Tag is unboxed with an int cast, so LockID must have been stored as an int, or
            // this line throws InvalidCastException.
            this.MainForm.OpenLock((int)this.ListView.SelectedItems[0].Tag);
        }

        private void Cancel()
        {
            this.Close();
        }
        #endregion

        #region EventControl
        private void CategoryForm_Load(object sender, EventArgs e)
        {
            this.FillField();
        }

        private void CategoryForm_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OpenLock();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            this.Cancel();
        }
        #endregion
        #endregion
    }
}
