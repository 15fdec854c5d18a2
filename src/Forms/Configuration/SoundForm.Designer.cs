namespace Process_Gate_Managment_System.Forms.Configuration
{
    partial class SoundForm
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
            this.CancelBtn = new System.Windows.Forms.Button();
            this.AcceptBtn = new System.Windows.Forms.Button();
            this.Panel = new System.Windows.Forms.Panel();
            this.LogoutCmb = new System.Windows.Forms.ComboBox();
            this.LogoutLbl = new System.Windows.Forms.Label();
            this.LoginCmb = new System.Windows.Forms.ComboBox();
            this.LoginLbl = new System.Windows.Forms.Label();
            this.VolumeNum = new System.Windows.Forms.NumericUpDown();
            this.VolumeLbl = new System.Windows.Forms.Label();
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.BannerBox = new System.Windows.Forms.PictureBox();
            this.MainPanel.SuspendLayout();
            this.Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VolumeNum)).BeginInit();
            this.HeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BannerBox)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.CancelBtn);
            this.MainPanel.Controls.Add(this.AcceptBtn);
            this.MainPanel.Controls.Add(this.Panel);
            this.MainPanel.Controls.Add(this.HeaderPanel);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Padding = new System.Windows.Forms.Padding(10);
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(96, 275);
            this.CancelBtn.Size = new System.Drawing.Size(80, 28);
            this.CancelBtn.TabIndex = 2;
            this.CancelBtn.Text = "انصراف";
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // AcceptBtn
            // 
            this.AcceptBtn.Location = new System.Drawing.Point(10, 275);
            this.AcceptBtn.Size = new System.Drawing.Size(80, 28);
            this.AcceptBtn.TabIndex = 1;
            this.AcceptBtn.Text = "تایید";
            this.AcceptBtn.Click += new System.EventHandler(this.AcceptBtn_Click);
            // 
            // Panel
            // 
            this.Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel.Controls.Add(this.VolumeLbl);
            this.Panel.Controls.Add(this.VolumeNum);
            this.Panel.Controls.Add(this.LoginLbl);
            this.Panel.Controls.Add(this.LoginCmb);
            this.Panel.Controls.Add(this.LogoutLbl);
            this.Panel.Controls.Add(this.LogoutCmb);
            this.Panel.Location = new System.Drawing.Point(10, 87);
            this.Panel.Size = new System.Drawing.Size(478, 180);
            this.Panel.TabIndex = 0;
            // 
            // VolumeLbl
            // 
            this.VolumeLbl.AutoSize = true;
            this.VolumeLbl.Location = new System.Drawing.Point(346, 17);
            this.VolumeLbl.Size = new System.Drawing.Size(109, 14);
            this.VolumeLbl.Text = "بلندی صدا (0 تا 100)";
            // 
            // VolumeNum
            // 
            this.VolumeNum.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.VolumeNum.Location = new System.Drawing.Point(20, 35);
            this.VolumeNum.Size = new System.Drawing.Size(438, 22);
            this.VolumeNum.TabIndex = 0;
            // 
            // LoginLbl
            // 
            this.LoginLbl.AutoSize = true;
            this.LoginLbl.Location = new System.Drawing.Point(375, 72);
            this.LoginLbl.Size = new System.Drawing.Size(80, 14);
            this.LoginLbl.Text = "پیام صوتی ورود";
            // 
            // LoginCmb
            // 
            this.LoginCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LoginCmb.Items.AddRange(new object[] {
            "پیام صوتی شماره 13",
            "پیام صوتی شماره 1",
            "پیام صوتی شماره 2",
            "اعلام جلسات باقیمانده",
            "اعلام جلسات باقیمانده و تاریخ پایان",
            "اعلام بدهی در صورت بدهکاری",
            "اعلام پایان اعتبار (اتمام جلسات یا تاریخ)",
            "اعلام بدهی یا پایان اعتبار"});
            this.LoginCmb.Location = new System.Drawing.Point(20, 90);
            this.LoginCmb.Size = new System.Drawing.Size(438, 22);
            this.LoginCmb.TabIndex = 1;
            // 
            // LogoutLbl
            // 
            this.LogoutLbl.AutoSize = true;
            this.LogoutLbl.Location = new System.Drawing.Point(370, 127);
            this.LogoutLbl.Size = new System.Drawing.Size(85, 14);
            this.LogoutLbl.Text = "پیام صوتی خروج";
            // 
            // LogoutCmb
            // 
            this.LogoutCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LogoutCmb.Items.AddRange(new object[] {
            "پیام صوتی شماره 13",
            "پیام صوتی شماره 3",
            "پیام صوتی شماره 4",
            "اعلام جلسات باقیمانده",
            "اعلام جلسات باقیمانده و تاریخ پایان",
            "پیام صوتی شماره 14",
            "اعلام بدهی در صورت بدهکاری",
            "اعلام پایان اعتبار (اتمام جلسات یا تاریخ)",
            "اعلام بدهی یا پایان اعتبار"});
            this.LogoutCmb.Location = new System.Drawing.Point(20, 145);
            this.LogoutCmb.Size = new System.Drawing.Size(438, 22);
            this.LogoutCmb.TabIndex = 2;
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(3, 145, 155);
            this.HeaderPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeaderPanel.Controls.Add(this.BannerBox);
            this.HeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderPanel.Size = new System.Drawing.Size(478, 71);
            // 
            // BannerBox
            // 
            this.BannerBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.BannerBox.Image = global::Process_Gate_Managment_System.Properties.Resources.Baner;
            this.BannerBox.Size = new System.Drawing.Size(450, 69);
            this.BannerBox.TabStop = false;
            // 
            // SoundForm
            // 
            this.AcceptButton = this.AcceptBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(500, 315);
            this.Controls.Add(this.MainPanel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "سیستم مدیریت تردد باشگاهی پروسس";
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.SoundForm_Deactivate);
            this.Load += new System.EventHandler(this.SoundForm_Load);
            this.MainPanel.ResumeLayout(false);
            this.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VolumeNum)).EndInit();
            this.HeaderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BannerBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Panel HeaderPanel;
        private System.Windows.Forms.PictureBox BannerBox;
        private System.Windows.Forms.Panel Panel;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.Button AcceptBtn;
        private System.Windows.Forms.NumericUpDown VolumeNum;
        private System.Windows.Forms.Label VolumeLbl;
        private System.Windows.Forms.ComboBox LoginCmb;
        private System.Windows.Forms.Label LoginLbl;
        private System.Windows.Forms.ComboBox LogoutCmb;
        private System.Windows.Forms.Label LogoutLbl;
    }
}
