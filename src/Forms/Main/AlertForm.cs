/*
 * Shows a borderless yes/no dialog. The constructor keeps the message text and the icon kind, and
 * the Load handler passes them to FillField, which puts the text in the label and a system icon in
 * the picture box. Enter picks Yes and Escape picks No, through AcceptButton and CancelButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Process_Gate_Managment_System.Forms.Main
{
    /// <summary>
    /// None, or any value the switch in FillField does not match, leaves the picture box without an
    /// image.
    /// </summary>
    public enum MessageIcon { None, Error, Info, Warning, Question }

    public enum MessageButton { YesNo }

    public partial class AlertForm : Form
    {
        #region Property
        private string Message { get; set; }
        private MessageIcon AlertIcon { get; set; }
        #endregion


        #region Code
        #region Method
        /// <summary>
        /// YesNo is the only button set, so Button only names it. Yes and No close the dialog with
        /// DialogResult.Yes or DialogResult.No.
        /// </summary>
        public AlertForm(string Text, MessageIcon Icon, MessageButton Button)
        {
            this.Message = Text;
            this.AlertIcon = Icon;

            InitializeComponent();
        }
        #endregion

        #region Function
        private void FillField()
        {
            // Message and AlertIcon are only read here, so they must be set before the form loads.
            this.MessageLbl.Text = this.Message;

            switch (this.AlertIcon)
            {
                case MessageIcon.Error:
                    this.IconBox.Image = SystemIcons.Error.ToBitmap();
                    break;
                case MessageIcon.Info:
                    this.IconBox.Image = SystemIcons.Information.ToBitmap();
                    break;
                case MessageIcon.Warning:
                    this.IconBox.Image = SystemIcons.Warning.ToBitmap();
                    break;
                case MessageIcon.Question:
                    this.IconBox.Image = SystemIcons.Question.ToBitmap();
                    break;
            }
        }
        #endregion

        #region EventControl
        private void AlertForm_Load(object sender, EventArgs e)
        {
            this.FillField();
        }
        #endregion
        #endregion
    }
}
