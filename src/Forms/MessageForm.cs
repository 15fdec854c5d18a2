using Log;
using System;
using System.Windows.Forms;

namespace Process_Gate_Managment_System.Forms
{
    /// <summary>
    /// Short notice stacked by FormHelper. It closes by itself after Config.RollCall.ComputerMessageTime
    /// seconds.
    /// </summary>
    public partial class MessageForm : Form
    {
        #region Property
        private Member Member { get; set; }
        private string Message { get; set; }
        #endregion


        #region Code
        #region Method
        public MessageForm(Member Member, string Text)
        {
            this.Member = Member;
            this.Message = Text;

            InitializeComponent();

            // FormHelper stacks notices by the size they have when added, so a notice without a
            // member drops its picture and name here, before it is placed.
            if (Member == null)
            {
                this.PictureBox.Visible = false;
                this.FullNameLbl.Visible = false;
                this.ClientSize = new System.Drawing.Size(350, 86);
            }
        }
        #endregion

        #region Function
        private void FillField()
        {
            this.MessageLbl.Text = this.Message;
            if (this.Member != null)
            {
                this.FullNameLbl.Text = this.Member.FirstName + " " + this.Member.LastName;
                // An image 10 pixels wide or narrower counts as no photo.
                this.PictureBox.BackgroundImage = this.Member.Picture != null && this.Member.Picture.Width > 10 ? this.Member.Picture : Properties.Resources.FaceIcon128x128;
            }

            this.Timer.Interval = Config.RollCall.ComputerMessageTime * 1000;
            this.Timer.Enabled = true;
        }
        #endregion

        #region EventControl
        private void MessageForm_Load(object sender, EventArgs e)
        {
            this.FillField();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            this.Timer.Enabled = false;
            this.Close();
        }

        private void CloseBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #endregion
    }
}
