namespace Process_Gate_Managment_System.Forms
{
    partial class MessageForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.FullNameLbl = new System.Windows.Forms.Label();
            this.PictureBox = new System.Windows.Forms.Panel();
            this.MessageLbl = new System.Windows.Forms.Label();
            this.CloseBtn = new System.Windows.Forms.Button();
            this.Timer = new System.Windows.Forms.Timer(this.components);
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.FullNameLbl);
            this.MainPanel.Controls.Add(this.PictureBox);
            this.MainPanel.Controls.Add(this.MessageLbl);
            this.MainPanel.Controls.Add(this.CloseBtn);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Padding = new System.Windows.Forms.Padding(10);
            // 
            // FullNameLbl
            // 
            this.FullNameLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.FullNameLbl.Location = new System.Drawing.Point(96, 80);
            this.FullNameLbl.Padding = new System.Windows.Forms.Padding(3);
            this.FullNameLbl.Size = new System.Drawing.Size(242, 24);
            // 
            // PictureBox
            // 
            this.PictureBox.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.PictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PictureBox.Location = new System.Drawing.Point(10, 80);
            this.PictureBox.Size = new System.Drawing.Size(80, 90);
            // 
            // MessageLbl
            // 
            this.MessageLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.MessageLbl.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessageLbl.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.MessageLbl.Location = new System.Drawing.Point(10, 34);
            this.MessageLbl.Size = new System.Drawing.Size(328, 40);
            this.MessageLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CloseBtn
            // 
            this.CloseBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CloseBtn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CloseBtn.ForeColor = System.Drawing.Color.DarkGray;
            this.CloseBtn.Location = new System.Drawing.Point(10, 5);
            this.CloseBtn.Size = new System.Drawing.Size(20, 24);
            this.CloseBtn.Text = "X";
            this.CloseBtn.Click += new System.EventHandler(this.CloseBtn_Click);
            // 
            // Timer
            // 
            this.Timer.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // MessageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 182);
            this.Controls.Add(this.MainPanel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "سیستم مدیریت تردد باشگاهی پروسس";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.MessageForm_Load);
            this.MainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Button CloseBtn;
        private System.Windows.Forms.Label MessageLbl;
        private System.Windows.Forms.Panel PictureBox;
        private System.Windows.Forms.Label FullNameLbl;
        private System.Windows.Forms.Timer Timer;
    }
}
