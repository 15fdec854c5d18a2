namespace Process_Gate_Managment_System.Forms.Configuration
{
    partial class RollCallForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RollCallForm));
            this.MainPanel = new System.Windows.Forms.Panel();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.AcceptBtn = new System.Windows.Forms.Button();
            this.Panel = new System.Windows.Forms.Panel();
            this.LogoutTimeoutCmb = new System.Windows.Forms.ComboBox();
            this.LogoutTimeoutLbl = new System.Windows.Forms.Label();
            this.ComputerMessageTimeCmb = new System.Windows.Forms.ComboBox();
            this.ComputerMessageTimeLbl = new System.Windows.Forms.Label();
            this.InsuranceValidationCmb = new System.Windows.Forms.ComboBox();
            this.InsuranceValidationLbl = new System.Windows.Forms.Label();
            this.ShowInformationTypeCmb = new System.Windows.Forms.ComboBox();
            this.ShowInformationTypeLbl = new System.Windows.Forms.Label();
            this.ShopValidationCmb = new System.Windows.Forms.ComboBox();
            this.ShopValidationLbl = new System.Windows.Forms.Label();
            this.DebtValidationCmb = new System.Windows.Forms.ComboBox();
            this.DebtValidationLbl = new System.Windows.Forms.Label();
            this.InformationDetailsCmb = new System.Windows.Forms.ComboBox();
            this.ShowInformationLbl = new System.Windows.Forms.Label();
            this.ShowInformationTimeCmb = new System.Windows.Forms.ComboBox();
            this.ShowInformationTimeLbl = new System.Windows.Forms.Label();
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
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Padding = new System.Windows.Forms.Padding(10);
            this.MainPanel.Size = new System.Drawing.Size(600, 400);
            this.MainPanel.TabIndex = 0;
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(96, 359);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(80, 28);
            this.CancelBtn.TabIndex = 2;
            this.CancelBtn.Text = "انصراف";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // AcceptBtn
            // 
            this.AcceptBtn.Location = new System.Drawing.Point(10, 359);
            this.AcceptBtn.Name = "AcceptBtn";
            this.AcceptBtn.Size = new System.Drawing.Size(80, 28);
            this.AcceptBtn.TabIndex = 1;
            this.AcceptBtn.Text = "تایید";
            this.AcceptBtn.UseVisualStyleBackColor = true;
            this.AcceptBtn.Click += new System.EventHandler(this.AcceptBtn_Click);
            // 
            // Panel
            // 
            this.Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel.Controls.Add(this.LogoutTimeoutCmb);
            this.Panel.Controls.Add(this.LogoutTimeoutLbl);
            this.Panel.Controls.Add(this.ComputerMessageTimeCmb);
            this.Panel.Controls.Add(this.ComputerMessageTimeLbl);
            this.Panel.Controls.Add(this.InsuranceValidationCmb);
            this.Panel.Controls.Add(this.InsuranceValidationLbl);
            this.Panel.Controls.Add(this.ShowInformationTypeCmb);
            this.Panel.Controls.Add(this.ShowInformationTypeLbl);
            this.Panel.Controls.Add(this.ShopValidationCmb);
            this.Panel.Controls.Add(this.ShopValidationLbl);
            this.Panel.Controls.Add(this.DebtValidationCmb);
            this.Panel.Controls.Add(this.DebtValidationLbl);
            this.Panel.Controls.Add(this.InformationDetailsCmb);
            this.Panel.Controls.Add(this.ShowInformationLbl);
            this.Panel.Controls.Add(this.ShowInformationTimeCmb);
            this.Panel.Controls.Add(this.ShowInformationTimeLbl);
            this.Panel.Location = new System.Drawing.Point(10, 87);
            this.Panel.Name = "Panel";
            this.Panel.Size = new System.Drawing.Size(578, 264);
            this.Panel.TabIndex = 0;
            this.Panel.TabStop = true;
            // 
            // LogoutTimeoutCmb
            // 
            this.LogoutTimeoutCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LogoutTimeoutCmb.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogoutTimeoutCmb.FormattingEnabled = true;
            this.LogoutTimeoutCmb.Items.AddRange(new object[] {
            "",
            "یک ساعت",
            "دو ساعت",
            "سه ساعت",
            "چهار ساعت",
            "پنج ساعت"});
            this.LogoutTimeoutCmb.Location = new System.Drawing.Point(32, 206);
            this.LogoutTimeoutCmb.Name = "LogoutTimeoutCmb";
            this.LogoutTimeoutCmb.Size = new System.Drawing.Size(252, 22);
            this.LogoutTimeoutCmb.TabIndex = 7;
            // 
            // LogoutTimeoutLbl
            // 
            this.LogoutTimeoutLbl.AutoSize = true;
            this.LogoutTimeoutLbl.Location = new System.Drawing.Point(212, 188);
            this.LogoutTimeoutLbl.Name = "LogoutTimeoutLbl";
            this.LogoutTimeoutLbl.Size = new System.Drawing.Size(69, 14);
            this.LogoutTimeoutLbl.TabIndex = 39;
            this.LogoutTimeoutLbl.Text = "خروج خودکار";
            // 
            // ComputerMessageTimeCmb
            // 
            this.ComputerMessageTimeCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComputerMessageTimeCmb.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComputerMessageTimeCmb.FormattingEnabled = true;
            this.ComputerMessageTimeCmb.Items.AddRange(new object[] {
            "سه ثانیه",
            "چهار ثانیه",
            "پنج ثانیه",
            "شش  ثانیه",
            "هفت ثانیه",
            "هشت ثانیه",
            "نه ثانیه",
            "ده ثانیه"});
            this.ComputerMessageTimeCmb.Location = new System.Drawing.Point(290, 206);
            this.ComputerMessageTimeCmb.Name = "ComputerMessageTimeCmb";
            this.ComputerMessageTimeCmb.Size = new System.Drawing.Size(252, 22);
            this.ComputerMessageTimeCmb.TabIndex = 6;
            // 
            // ComputerMessageTimeLbl
            // 
            this.ComputerMessageTimeLbl.AutoSize = true;
            this.ComputerMessageTimeLbl.Location = new System.Drawing.Point(406, 188);
            this.ComputerMessageTimeLbl.Name = "ComputerMessageTimeLbl";
            this.ComputerMessageTimeLbl.Size = new System.Drawing.Size(133, 14);
            this.ComputerMessageTimeLbl.TabIndex = 37;
            this.ComputerMessageTimeLbl.Text = "زمان نمایش پیام سیستم";
            // 
            // InsuranceValidationCmb
            // 
            this.InsuranceValidationCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InsuranceValidationCmb.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InsuranceValidationCmb.FormattingEnabled = true;
            this.InsuranceValidationCmb.Items.AddRange(new object[] {
            "فعال",
            "غیرفعال"});
            this.InsuranceValidationCmb.Location = new System.Drawing.Point(32, 153);
            this.InsuranceValidationCmb.Name = "InsuranceValidationCmb";
            this.InsuranceValidationCmb.Size = new System.Drawing.Size(252, 22);
            this.InsuranceValidationCmb.TabIndex = 5;
            // 
            // InsuranceValidationLbl
            // 
            this.InsuranceValidationLbl.AutoSize = true;
            this.InsuranceValidationLbl.Location = new System.Drawing.Point(183, 135);
            this.InsuranceValidationLbl.Name = "InsuranceValidationLbl";
            this.InsuranceValidationLbl.Size = new System.Drawing.Size(98, 14);
            this.InsuranceValidationLbl.TabIndex = 35;
            this.InsuranceValidationLbl.Text = "اعتبار سنجی بیمه";
            // 
            // ShowInformationTypeCmb
            // 
            this.ShowInformationTypeCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ShowInformationTypeCmb.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShowInformationTypeCmb.FormattingEnabled = true;
            this.ShowInformationTypeCmb.Items.AddRange(new object[] {
            "",
            "هنگام ورود",
            "هنگام خروج",
            "هردومورد"});
            this.ShowInformationTypeCmb.Location = new System.Drawing.Point(290, 47);
            this.ShowInformationTypeCmb.Name = "ShowInformationTypeCmb";
            this.ShowInformationTypeCmb.Size = new System.Drawing.Size(252, 22);
            this.ShowInformationTypeCmb.TabIndex = 0;
            this.ShowInformationTypeCmb.SelectedIndexChanged += new System.EventHandler(this.ShowInformationTypeCmb_SelectedIndexChanged);
            // 
            // ShowInformationTypeLbl
            // 
            this.ShowInformationTypeLbl.AutoSize = true;
            this.ShowInformationTypeLbl.Location = new System.Drawing.Point(435, 29);
            this.ShowInformationTypeLbl.Name = "ShowInformationTypeLbl";
            this.ShowInformationTypeLbl.Size = new System.Drawing.Size(104, 14);
            this.ShowInformationTypeLbl.TabIndex = 33;
            this.ShowInformationTypeLbl.Text = "نوع نمایش اطلاعات";
            // 
            // ShopValidationCmb
            // 
            this.ShopValidationCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ShopValidationCmb.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShopValidationCmb.FormattingEnabled = true;
            this.ShopValidationCmb.Items.AddRange(new object[] {
            "فعال",
            "غیرفعال"});
            this.ShopValidationCmb.Location = new System.Drawing.Point(32, 100);
            this.ShopValidationCmb.Name = "ShopValidationCmb";
            this.ShopValidationCmb.Size = new System.Drawing.Size(252, 22);
            this.ShopValidationCmb.TabIndex = 4;
            // 
            // ShopValidationLbl
            // 
            this.ShopValidationLbl.AutoSize = true;
            this.ShopValidationLbl.Location = new System.Drawing.Point(184, 82);
            this.ShopValidationLbl.Name = "ShopValidationLbl";
            this.ShopValidationLbl.Size = new System.Drawing.Size(97, 14);
            this.ShopValidationLbl.TabIndex = 31;
            this.ShopValidationLbl.Text = "اعتبار سنجی بوفه";
            // 
            // DebtValidationCmb
            // 
            this.DebtValidationCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DebtValidationCmb.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DebtValidationCmb.FormattingEnabled = true;
            this.DebtValidationCmb.Items.AddRange(new object[] {
            "فعال",
            "غیرفعال"});
            this.DebtValidationCmb.Location = new System.Drawing.Point(32, 48);
            this.DebtValidationCmb.Name = "DebtValidationCmb";
            this.DebtValidationCmb.Size = new System.Drawing.Size(252, 22);
            this.DebtValidationCmb.TabIndex = 3;
            // 
            // DebtValidationLbl
            // 
            this.DebtValidationLbl.AutoSize = true;
            this.DebtValidationLbl.Location = new System.Drawing.Point(174, 30);
            this.DebtValidationLbl.Name = "DebtValidationLbl";
            this.DebtValidationLbl.Size = new System.Drawing.Size(107, 14);
            this.DebtValidationLbl.TabIndex = 29;
            this.DebtValidationLbl.Text = "اعتبار سنجی بدهی";
            // 
            // InformationDetailsCmb
            // 
            this.InformationDetailsCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InformationDetailsCmb.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InformationDetailsCmb.FormattingEnabled = true;
            this.InformationDetailsCmb.Items.AddRange(new object[] {
            "",
            "تاریخ انقضاء",
            "تعداد جلسات حضور",
            "تعداد جلسات باقیمانده",
            "تاریخ انقضاء و تعداد جلسات باقیمانده",
            "تاریخ انقضاء و تعداد جلسات حضور",
            "شماره رختکن"});
            this.InformationDetailsCmb.Location = new System.Drawing.Point(290, 153);
            this.InformationDetailsCmb.Name = "InformationDetailsCmb";
            this.InformationDetailsCmb.Size = new System.Drawing.Size(252, 22);
            this.InformationDetailsCmb.TabIndex = 2;
            // 
            // ShowInformationLbl
            // 
            this.ShowInformationLbl.AutoSize = true;
            this.ShowInformationLbl.Location = new System.Drawing.Point(454, 135);
            this.ShowInformationLbl.Name = "ShowInformationLbl";
            this.ShowInformationLbl.Size = new System.Drawing.Size(85, 14);
            this.ShowInformationLbl.TabIndex = 27;
            this.ShowInformationLbl.Text = "نمایش اطلاعات";
            // 
            // ShowInformationTimeCmb
            // 
            this.ShowInformationTimeCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ShowInformationTimeCmb.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShowInformationTimeCmb.FormattingEnabled = true;
            this.ShowInformationTimeCmb.Items.AddRange(new object[] {
            "سه ثانیه",
            "چهار ثانیه",
            "پنج ثانیه",
            "شش  ثانیه",
            "هفت ثانیه",
            "هشت ثانیه",
            "نه ثانیه",
            "ده ثانیه"});
            this.ShowInformationTimeCmb.Location = new System.Drawing.Point(290, 100);
            this.ShowInformationTimeCmb.Name = "ShowInformationTimeCmb";
            this.ShowInformationTimeCmb.Size = new System.Drawing.Size(252, 22);
            this.ShowInformationTimeCmb.TabIndex = 1;
            // 
            // ShowInformationTimeLbl
            // 
            this.ShowInformationTimeLbl.AutoSize = true;
            this.ShowInformationTimeLbl.Location = new System.Drawing.Point(428, 82);
            this.ShowInformationTimeLbl.Name = "ShowInformationTimeLbl";
            this.ShowInformationTimeLbl.Size = new System.Drawing.Size(111, 14);
            this.ShowInformationTimeLbl.TabIndex = 25;
            this.ShowInformationTimeLbl.Text = "زمان نمایش اطلاعات";
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(145)))), ((int)(((byte)(155)))));
            this.HeaderPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeaderPanel.Controls.Add(this.BannerBox);
            this.HeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderPanel.Location = new System.Drawing.Point(10, 10);
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.HeaderPanel.Size = new System.Drawing.Size(578, 71);
            this.HeaderPanel.TabIndex = 2;
            // 
            // BannerBox
            // 
            this.BannerBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.BannerBox.Image = global::Process_Gate_Managment_System.Properties.Resources.Baner;
            this.BannerBox.Location = new System.Drawing.Point(116, 0);
            this.BannerBox.Name = "BannerBox";
            this.BannerBox.Size = new System.Drawing.Size(450, 69);
            this.BannerBox.TabIndex = 9;
            this.BannerBox.TabStop = false;
            // 
            // RollCallForm
            // 
            this.AcceptButton = this.AcceptBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.MainPanel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(1000000, 1000000);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 400);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "RollCallForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "سیستم مدیریت تردد باشگاهی پروسس";
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.RollCallForm_Deactivate);
            this.Load += new System.EventHandler(this.RollCallForm_Load);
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
        private System.Windows.Forms.ComboBox InsuranceValidationCmb;
        private System.Windows.Forms.Label InsuranceValidationLbl;
        private System.Windows.Forms.ComboBox ShowInformationTypeCmb;
        private System.Windows.Forms.Label ShowInformationTypeLbl;
        private System.Windows.Forms.ComboBox ShopValidationCmb;
        private System.Windows.Forms.Label ShopValidationLbl;
        private System.Windows.Forms.ComboBox DebtValidationCmb;
        private System.Windows.Forms.Label DebtValidationLbl;
        private System.Windows.Forms.ComboBox InformationDetailsCmb;
        private System.Windows.Forms.Label ShowInformationLbl;
        private System.Windows.Forms.ComboBox ShowInformationTimeCmb;
        private System.Windows.Forms.Label ShowInformationTimeLbl;
        private System.Windows.Forms.Label ComputerMessageTimeLbl;
        private System.Windows.Forms.ComboBox ComputerMessageTimeCmb;
        private System.Windows.Forms.ComboBox LogoutTimeoutCmb;
        private System.Windows.Forms.Label LogoutTimeoutLbl;
    }
}
