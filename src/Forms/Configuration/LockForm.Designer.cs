namespace Process_Gate_Managment_System.Forms.Configuration
{
    partial class LockForm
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
            this.StatusCmb = new System.Windows.Forms.ComboBox();
            this.StatusLbl = new System.Windows.Forms.Label();
            this.SystemMessageStatusCmb = new System.Windows.Forms.ComboBox();
            this.SystemMessageStatusLbl = new System.Windows.Forms.Label();
            this.AllocateTypeCmb = new System.Windows.Forms.ComboBox();
            this.AllocateTypeLbl = new System.Windows.Forms.Label();
            this.SalonCmb = new System.Windows.Forms.ComboBox();
            this.SalonLbl = new System.Windows.Forms.Label();
            this.TypeCmb = new System.Windows.Forms.ComboBox();
            this.TypeLbl = new System.Windows.Forms.Label();
            this.OpenTimeTxt = new System.Windows.Forms.TextBox();
            this.OpenTimeLbl = new System.Windows.Forms.Label();
            this.ReaderPortCmb = new System.Windows.Forms.ComboBox();
            this.ReaderPortLbl = new System.Windows.Forms.Label();
            this.ReaderAddressTxt = new System.Windows.Forms.TextBox();
            this.ReaderAddressLbl = new System.Windows.Forms.Label();
            this.IPTxt = new System.Windows.Forms.TextBox();
            this.IPLbl = new System.Windows.Forms.Label();
            this.NetPortTxt = new System.Windows.Forms.TextBox();
            this.NetPortLbl = new System.Windows.Forms.Label();
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.BannerBox = new System.Windows.Forms.PictureBox();
            this.MainPanel.SuspendLayout();
            this.Panel.SuspendLayout();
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
            this.CancelBtn.Location = new System.Drawing.Point(96, 385);
            this.CancelBtn.Size = new System.Drawing.Size(80, 28);
            this.CancelBtn.TabIndex = 2;
            this.CancelBtn.Text = "انصراف";
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // AcceptBtn
            // 
            this.AcceptBtn.Location = new System.Drawing.Point(10, 385);
            this.AcceptBtn.Size = new System.Drawing.Size(80, 28);
            this.AcceptBtn.TabIndex = 1;
            this.AcceptBtn.Text = "تایید";
            this.AcceptBtn.Click += new System.EventHandler(this.AcceptBtn_Click);
            // 
            // Panel
            // 
            this.Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel.Controls.Add(this.StatusLbl);
            this.Panel.Controls.Add(this.StatusCmb);
            this.Panel.Controls.Add(this.SystemMessageStatusLbl);
            this.Panel.Controls.Add(this.SystemMessageStatusCmb);
            this.Panel.Controls.Add(this.AllocateTypeLbl);
            this.Panel.Controls.Add(this.AllocateTypeCmb);
            this.Panel.Controls.Add(this.SalonLbl);
            this.Panel.Controls.Add(this.SalonCmb);
            this.Panel.Controls.Add(this.TypeLbl);
            this.Panel.Controls.Add(this.TypeCmb);
            this.Panel.Controls.Add(this.OpenTimeLbl);
            this.Panel.Controls.Add(this.OpenTimeTxt);
            this.Panel.Controls.Add(this.ReaderPortLbl);
            this.Panel.Controls.Add(this.ReaderPortCmb);
            this.Panel.Controls.Add(this.ReaderAddressLbl);
            this.Panel.Controls.Add(this.ReaderAddressTxt);
            this.Panel.Controls.Add(this.IPLbl);
            this.Panel.Controls.Add(this.IPTxt);
            this.Panel.Controls.Add(this.NetPortLbl);
            this.Panel.Controls.Add(this.NetPortTxt);
            this.Panel.Location = new System.Drawing.Point(10, 87);
            this.Panel.Size = new System.Drawing.Size(478, 290);
            this.Panel.TabIndex = 0;
            // 
            // StatusLbl
            // 
            this.StatusLbl.AutoSize = true;
            this.StatusLbl.Location = new System.Drawing.Point(378, 17);
            this.StatusLbl.Size = new System.Drawing.Size(77, 14);
            this.StatusLbl.Text = "وضعیت رختکن";
            // 
            // StatusCmb
            // 
            this.StatusCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusCmb.Items.AddRange(new object[] {
            "فعال",
            "غیرفعال"});
            this.StatusCmb.Location = new System.Drawing.Point(248, 35);
            this.StatusCmb.Size = new System.Drawing.Size(210, 22);
            this.StatusCmb.TabIndex = 0;
            // 
            // SystemMessageStatusLbl
            // 
            this.SystemMessageStatusLbl.AutoSize = true;
            this.SystemMessageStatusLbl.Location = new System.Drawing.Point(118, 17);
            this.SystemMessageStatusLbl.Size = new System.Drawing.Size(109, 14);
            this.SystemMessageStatusLbl.Text = "نمایش پیام در سیستم";
            // 
            // SystemMessageStatusCmb
            // 
            this.SystemMessageStatusCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SystemMessageStatusCmb.Items.AddRange(new object[] {
            "فعال",
            "غیرفعال"});
            this.SystemMessageStatusCmb.Location = new System.Drawing.Point(20, 35);
            this.SystemMessageStatusCmb.Size = new System.Drawing.Size(210, 22);
            this.SystemMessageStatusCmb.TabIndex = 1;
            // 
            // AllocateTypeLbl
            // 
            this.AllocateTypeLbl.AutoSize = true;
            this.AllocateTypeLbl.Location = new System.Drawing.Point(351, 72);
            this.AllocateTypeLbl.Size = new System.Drawing.Size(104, 14);
            this.AllocateTypeLbl.Text = "نحوه تخصیص رختکن";
            // 
            // AllocateTypeCmb
            // 
            this.AllocateTypeCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AllocateTypeCmb.Items.AddRange(new object[] {
            "انتخاب در پنجره تردد",
            "تصادفی",
            "اولین رختکن خالی"});
            this.AllocateTypeCmb.Location = new System.Drawing.Point(248, 90);
            this.AllocateTypeCmb.Size = new System.Drawing.Size(210, 22);
            this.AllocateTypeCmb.TabIndex = 2;
            // 
            // SalonLbl
            // 
            this.SalonLbl.AutoSize = true;
            this.SalonLbl.Location = new System.Drawing.Point(160, 72);
            this.SalonLbl.Size = new System.Drawing.Size(67, 14);
            this.SalonLbl.Text = "سالن رختکن";
            // 
            // SalonCmb
            // 
            this.SalonCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SalonCmb.Location = new System.Drawing.Point(20, 90);
            this.SalonCmb.Size = new System.Drawing.Size(210, 22);
            this.SalonCmb.TabIndex = 3;
            // 
            // TypeLbl
            // 
            this.TypeLbl.AutoSize = true;
            this.TypeLbl.Location = new System.Drawing.Point(398, 127);
            this.TypeLbl.Size = new System.Drawing.Size(57, 14);
            this.TypeLbl.Text = "نوع کنترلر";
            // 
            // TypeCmb
            // 
            this.TypeCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeCmb.Items.AddRange(new object[] {
            "PLC0518",
            "PLC0222",
            "PLC0518TIMAX",
            "PLC0222TIMAX"});
            this.TypeCmb.Location = new System.Drawing.Point(248, 145);
            this.TypeCmb.Size = new System.Drawing.Size(210, 22);
            this.TypeCmb.TabIndex = 4;
            // 
            // OpenTimeLbl
            // 
            this.OpenTimeLbl.AutoSize = true;
            this.OpenTimeLbl.Location = new System.Drawing.Point(132, 127);
            this.OpenTimeLbl.Size = new System.Drawing.Size(95, 14);
            this.OpenTimeLbl.Text = "زمان باز بودن قفل";
            // 
            // OpenTimeTxt
            // 
            this.OpenTimeTxt.MaxLength = 5;
            this.OpenTimeTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OpenTimeTxt.Location = new System.Drawing.Point(20, 145);
            this.OpenTimeTxt.Size = new System.Drawing.Size(210, 22);
            this.OpenTimeTxt.TabIndex = 5;
            this.OpenTimeTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTxt_KeyPress);
            // 
            // ReaderPortLbl
            // 
            this.ReaderPortLbl.AutoSize = true;
            this.ReaderPortLbl.Location = new System.Drawing.Point(378, 182);
            this.ReaderPortLbl.Size = new System.Drawing.Size(77, 14);
            this.ReaderPortLbl.Text = "پورت کارتخوان";
            // 
            // ReaderPortCmb
            // 
            this.ReaderPortCmb.Location = new System.Drawing.Point(248, 200);
            this.ReaderPortCmb.Size = new System.Drawing.Size(210, 22);
            this.ReaderPortCmb.TabIndex = 6;
            // 
            // ReaderAddressLbl
            // 
            this.ReaderAddressLbl.AutoSize = true;
            this.ReaderAddressLbl.Location = new System.Drawing.Point(146, 182);
            this.ReaderAddressLbl.Size = new System.Drawing.Size(81, 14);
            this.ReaderAddressLbl.Text = "آدرس کارتخوان";
            // 
            // ReaderAddressTxt
            // 
            this.ReaderAddressTxt.MaxLength = 3;
            this.ReaderAddressTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ReaderAddressTxt.Location = new System.Drawing.Point(20, 200);
            this.ReaderAddressTxt.Size = new System.Drawing.Size(210, 22);
            this.ReaderAddressTxt.TabIndex = 7;
            this.ReaderAddressTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTxt_KeyPress);
            // 
            // IPLbl
            // 
            this.IPLbl.AutoSize = true;
            this.IPLbl.Location = new System.Drawing.Point(406, 237);
            this.IPLbl.Size = new System.Drawing.Size(49, 14);
            this.IPLbl.Text = "آدرس IP";
            // 
            // IPTxt
            // 
            this.IPTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.IPTxt.Location = new System.Drawing.Point(248, 255);
            this.IPTxt.Size = new System.Drawing.Size(210, 22);
            this.IPTxt.TabIndex = 8;
            // 
            // NetPortLbl
            // 
            this.NetPortLbl.AutoSize = true;
            this.NetPortLbl.Location = new System.Drawing.Point(166, 237);
            this.NetPortLbl.Size = new System.Drawing.Size(61, 14);
            this.NetPortLbl.Text = "پورت شبکه";
            // 
            // NetPortTxt
            // 
            this.NetPortTxt.MaxLength = 5;
            this.NetPortTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.NetPortTxt.Location = new System.Drawing.Point(20, 255);
            this.NetPortTxt.Size = new System.Drawing.Size(210, 22);
            this.NetPortTxt.TabIndex = 9;
            this.NetPortTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTxt_KeyPress);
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
            // LockForm
            // 
            this.AcceptButton = this.AcceptBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(500, 425);
            this.Controls.Add(this.MainPanel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "سیستم مدیریت تردد باشگاهی پروسس";
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.LockForm_Deactivate);
            this.Load += new System.EventHandler(this.LockForm_Load);
            this.MainPanel.ResumeLayout(false);
            this.Panel.ResumeLayout(false);
            this.Panel.PerformLayout();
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
        private System.Windows.Forms.ComboBox StatusCmb;
        private System.Windows.Forms.Label StatusLbl;
        private System.Windows.Forms.ComboBox SystemMessageStatusCmb;
        private System.Windows.Forms.Label SystemMessageStatusLbl;
        private System.Windows.Forms.ComboBox AllocateTypeCmb;
        private System.Windows.Forms.Label AllocateTypeLbl;
        private System.Windows.Forms.ComboBox SalonCmb;
        private System.Windows.Forms.Label SalonLbl;
        private System.Windows.Forms.ComboBox TypeCmb;
        private System.Windows.Forms.Label TypeLbl;
        private System.Windows.Forms.TextBox OpenTimeTxt;
        private System.Windows.Forms.Label OpenTimeLbl;
        private System.Windows.Forms.ComboBox ReaderPortCmb;
        private System.Windows.Forms.Label ReaderPortLbl;
        private System.Windows.Forms.TextBox ReaderAddressTxt;
        private System.Windows.Forms.Label ReaderAddressLbl;
        private System.Windows.Forms.TextBox IPTxt;
        private System.Windows.Forms.Label IPLbl;
        private System.Windows.Forms.TextBox NetPortTxt;
        private System.Windows.Forms.Label NetPortLbl;
    }
}
