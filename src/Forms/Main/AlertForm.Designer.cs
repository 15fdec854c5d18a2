namespace Process_Gate_Managment_System.Forms.Main
{
    partial class AlertForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.NoBtn = new System.Windows.Forms.Button();
            this.YesBtn = new System.Windows.Forms.Button();
            this.MessageLbl = new System.Windows.Forms.Label();
            this.IconBox = new System.Windows.Forms.PictureBox();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IconBox)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.NoBtn);
            this.MainPanel.Controls.Add(this.YesBtn);
            this.MainPanel.Controls.Add(this.MessageLbl);
            this.MainPanel.Controls.Add(this.IconBox);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Padding = new System.Windows.Forms.Padding(10);
            // 
            // NoBtn
            // 
            this.NoBtn.DialogResult = System.Windows.Forms.DialogResult.No;
            this.NoBtn.Location = new System.Drawing.Point(96, 90);
            this.NoBtn.Size = new System.Drawing.Size(80, 28);
            this.NoBtn.TabIndex = 1;
            this.NoBtn.Text = "خیر";
            // 
            // YesBtn
            // 
            this.YesBtn.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.YesBtn.Location = new System.Drawing.Point(10, 90);
            this.YesBtn.Size = new System.Drawing.Size(80, 28);
            this.YesBtn.TabIndex = 0;
            this.YesBtn.Text = "بله";
            // 
            // MessageLbl
            // 
            this.MessageLbl.Location = new System.Drawing.Point(10, 15);
            this.MessageLbl.Size = new System.Drawing.Size(290, 60);
            this.MessageLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IconBox
            // 
            this.IconBox.Location = new System.Drawing.Point(310, 29);
            this.IconBox.Size = new System.Drawing.Size(32, 32);
            this.IconBox.TabStop = false;
            // 
            // AlertForm
            // 
            this.AcceptButton = this.YesBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.NoBtn;
            this.ClientSize = new System.Drawing.Size(360, 130);
            this.Controls.Add(this.MainPanel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سیستم مدیریت تردد باشگاهی پروسس";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.AlertForm_Load);
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IconBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.PictureBox IconBox;
        private System.Windows.Forms.Label MessageLbl;
        private System.Windows.Forms.Button YesBtn;
        private System.Windows.Forms.Button NoBtn;
    }
}
