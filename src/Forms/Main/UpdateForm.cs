using System.Windows.Forms;

namespace Process_Gate_Managment_System.Forms.Main
{
    /// <summary>
    /// Shown while MainForm.UpdateDevice copies the card files; UpdateDevice closes it when the
    /// copy is done.
    /// </summary>
    public partial class UpdateForm : Form
    {
        #region Code
        #region Method
        public UpdateForm()
        {
            InitializeComponent();
        }
        #endregion
        #endregion
    }
}
