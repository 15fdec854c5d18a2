namespace Process_Gate_Managment_System.Forms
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RollCallForm));
            this.MainPanel = new System.Windows.Forms.Panel();
            this.InuranceValueLbl = new System.Windows.Forms.Label();
            this.InuranceLbl = new System.Windows.Forms.Label();
            this.CloseBtn = new System.Windows.Forms.Button();
            this.TitleLbl = new System.Windows.Forms.Label();
            this.DebtValueLbl = new System.Windows.Forms.Label();
            this.DebtLbl = new System.Windows.Forms.Label();
            this.ShopEnabledValueLbl = new System.Windows.Forms.Label();
            this.ShopEnabledLbl = new System.Windows.Forms.Label();
            this.LockValueLbl = new System.Windows.Forms.Label();
            this.LockLbl = new System.Windows.Forms.Label();
            this.ListView = new System.Windows.Forms.ListView();
            this.NumberColumn = new System.Windows.Forms.ColumnHeader();
            this.ImageList = new System.Windows.Forms.ImageList(this.components);
            this.SportValueLbl = new System.Windows.Forms.Label();
            this.SportLbl = new System.Windows.Forms.Label();
            this.ServiceValueLbl = new System.Windows.Forms.Label();
            this.ServiceLbl = new System.Windows.Forms.Label();
            this.CoachValueLbl = new System.Windows.Forms.Label();
            this.CoachLbl = new System.Windows.Forms.Label();
            this.SessionValueLbl = new System.Windows.Forms.Label();
            this.SessionLbl = new System.Windows.Forms.Label();
            this.FinishDateValueLbl = new System.Windows.Forms.Label();
            this.FinishDateLbl = new System.Windows.Forms.Label();
            this.StartDateValueLbl = new System.Windows.Forms.Label();
            this.StartDateLbl = new System.Windows.Forms.Label();
            this.FullNameValueLbl = new System.Windows.Forms.Label();
            this.FullNameLbl = new System.Windows.Forms.Label();
            this.MemberIDValueLbl = new System.Windows.Forms.Label();
            this.MemberIDLbl = new System.Windows.Forms.Label();
            this.PictureBox = new System.Windows.Forms.Panel();
            this.Timer = new System.Windows.Forms.Timer(this.components);
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.InuranceValueLbl);
            this.MainPanel.Controls.Add(this.InuranceLbl);
            this.MainPanel.Controls.Add(this.CloseBtn);
            this.MainPanel.Controls.Add(this.TitleLbl);
            this.MainPanel.Controls.Add(this.DebtValueLbl);
            this.MainPanel.Controls.Add(this.DebtLbl);
            this.MainPanel.Controls.Add(this.ShopEnabledValueLbl);
            this.MainPanel.Controls.Add(this.ShopEnabledLbl);
            this.MainPanel.Controls.Add(this.LockValueLbl);
            this.MainPanel.Controls.Add(this.LockLbl);
            this.MainPanel.Controls.Add(this.ListView);
            this.MainPanel.Controls.Add(this.SportValueLbl);
            this.MainPanel.Controls.Add(this.SportLbl);
            this.MainPanel.Controls.Add(this.ServiceValueLbl);
            this.MainPanel.Controls.Add(this.ServiceLbl);
            this.MainPanel.Controls.Add(this.CoachValueLbl);
            this.MainPanel.Controls.Add(this.CoachLbl);
            this.MainPanel.Controls.Add(this.SessionValueLbl);
            this.MainPanel.Controls.Add(this.SessionLbl);
            this.MainPanel.Controls.Add(this.FinishDateValueLbl);
            this.MainPanel.Controls.Add(this.FinishDateLbl);
            this.MainPanel.Controls.Add(this.StartDateValueLbl);
            this.MainPanel.Controls.Add(this.StartDateLbl);
            this.MainPanel.Controls.Add(this.FullNameValueLbl);
            this.MainPanel.Controls.Add(this.FullNameLbl);
            this.MainPanel.Controls.Add(this.MemberIDValueLbl);
            this.MainPanel.Controls.Add(this.MemberIDLbl);
            this.MainPanel.Controls.Add(this.PictureBox);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Padding = new System.Windows.Forms.Padding(10);
            this.MainPanel.Size = new System.Drawing.Size(450, 620);
            this.MainPanel.TabIndex = 0;
            // 
            // InuranceValueLbl
            // 
            this.InuranceValueLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.InuranceValueLbl.Location = new System.Drawing.Point(10, 373);
            this.InuranceValueLbl.Margin = new System.Windows.Forms.Padding(0);
            this.InuranceValueLbl.Name = "InuranceValueLbl";
            this.InuranceValueLbl.Padding = new System.Windows.Forms.Padding(3);
            this.InuranceValueLbl.Size = new System.Drawing.Size(309, 24);
            this.InuranceValueLbl.TabIndex = 37;
            // 
            // InuranceLbl
            // 
            this.InuranceLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.InuranceLbl.Location = new System.Drawing.Point(323, 373);
            this.InuranceLbl.Margin = new System.Windows.Forms.Padding(0);
            this.InuranceLbl.Name = "InuranceLbl";
            this.InuranceLbl.Padding = new System.Windows.Forms.Padding(3);
            this.InuranceLbl.Size = new System.Drawing.Size(115, 24);
            this.InuranceLbl.TabIndex = 36;
            this.InuranceLbl.Text = "وضعیت بیمه";
            // 
            // CloseBtn
            // 
            this.CloseBtn.BackColor = System.Drawing.SystemColors.Control;
            this.CloseBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CloseBtn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CloseBtn.ForeColor = System.Drawing.Color.DarkGray;
            this.CloseBtn.Location = new System.Drawing.Point(10, 5);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(20, 24);
            this.CloseBtn.TabIndex = 35;
            this.CloseBtn.Text = "X";
            this.CloseBtn.UseVisualStyleBackColor = false;
            this.CloseBtn.Click += new System.EventHandler(this.CloseBtn_Click);
            // 
            // TitleLbl
            // 
            this.TitleLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.TitleLbl.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleLbl.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.TitleLbl.Location = new System.Drawing.Point(10, 34);
            this.TitleLbl.Margin = new System.Windows.Forms.Padding(0);
            this.TitleLbl.Name = "TitleLbl";
            this.TitleLbl.Padding = new System.Windows.Forms.Padding(3);
            this.TitleLbl.Size = new System.Drawing.Size(428, 28);
            this.TitleLbl.TabIndex = 34;
            this.TitleLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DebtValueLbl
            // 
            this.DebtValueLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.DebtValueLbl.Location = new System.Drawing.Point(10, 345);
            this.DebtValueLbl.Margin = new System.Windows.Forms.Padding(0);
            this.DebtValueLbl.Name = "DebtValueLbl";
            this.DebtValueLbl.Padding = new System.Windows.Forms.Padding(3);
            this.DebtValueLbl.Size = new System.Drawing.Size(309, 24);
            this.DebtValueLbl.TabIndex = 32;
            // 
            // DebtLbl
            // 
            this.DebtLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.DebtLbl.Location = new System.Drawing.Point(323, 345);
            this.DebtLbl.Margin = new System.Windows.Forms.Padding(0);
            this.DebtLbl.Name = "DebtLbl";
            this.DebtLbl.Padding = new System.Windows.Forms.Padding(3);
            this.DebtLbl.Size = new System.Drawing.Size(115, 24);
            this.DebtLbl.TabIndex = 31;
            this.DebtLbl.Text = "وضعیت بدهی";
            // 
            // ShopEnabledValueLbl
            // 
            this.ShopEnabledValueLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.ShopEnabledValueLbl.Location = new System.Drawing.Point(10, 317);
            this.ShopEnabledValueLbl.Margin = new System.Windows.Forms.Padding(0);
            this.ShopEnabledValueLbl.Name = "ShopEnabledValueLbl";
            this.ShopEnabledValueLbl.Padding = new System.Windows.Forms.Padding(3);
            this.ShopEnabledValueLbl.Size = new System.Drawing.Size(309, 24);
            this.ShopEnabledValueLbl.TabIndex = 30;
            // 
            // ShopEnabledLbl
            // 
            this.ShopEnabledLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.ShopEnabledLbl.Location = new System.Drawing.Point(323, 317);
            this.ShopEnabledLbl.Margin = new System.Windows.Forms.Padding(0);
            this.ShopEnabledLbl.Name = "ShopEnabledLbl";
            this.ShopEnabledLbl.Padding = new System.Windows.Forms.Padding(3);
            this.ShopEnabledLbl.Size = new System.Drawing.Size(115, 24);
            this.ShopEnabledLbl.TabIndex = 29;
            this.ShopEnabledLbl.Text = "وضعیت بوفه";
            // 
            // LockValueLbl
            // 
            this.LockValueLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.LockValueLbl.Location = new System.Drawing.Point(10, 289);
            this.LockValueLbl.Margin = new System.Windows.Forms.Padding(0);
            this.LockValueLbl.Name = "LockValueLbl";
            this.LockValueLbl.Padding = new System.Windows.Forms.Padding(3);
            this.LockValueLbl.Size = new System.Drawing.Size(309, 24);
            this.LockValueLbl.TabIndex = 28;
            // 
            // LockLbl
            // 
            this.LockLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.LockLbl.Location = new System.Drawing.Point(323, 289);
            this.LockLbl.Margin = new System.Windows.Forms.Padding(0);
            this.LockLbl.Name = "LockLbl";
            this.LockLbl.Padding = new System.Windows.Forms.Padding(3);
            this.LockLbl.Size = new System.Drawing.Size(115, 24);
            this.LockLbl.TabIndex = 27;
            this.LockLbl.Text = "شماره رختکن";
            // 
            // ListView
            // 
            this.ListView.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.ListView.BackgroundImageTiled = true;
            this.ListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.NumberColumn});
            this.ListView.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListView.FullRowSelect = true;
            this.ListView.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ListView.Location = new System.Drawing.Point(10, 400);
            this.ListView.MultiSelect = false;
            this.ListView.Name = "ListView";
            this.ListView.RightToLeftLayout = true;
            this.ListView.Size = new System.Drawing.Size(428, 208);
            this.ListView.SmallImageList = this.ImageList;
            this.ListView.TabIndex = 0;
            this.ListView.TileSize = new System.Drawing.Size(1, 1);
            this.ListView.UseCompatibleStateImageBehavior = false;
            this.ListView.View = System.Windows.Forms.View.List;
            this.ListView.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            // 
            // NumberColumn
            // 
            this.NumberColumn.Width = 50;
            // 
            // ImageList
            // 
            this.ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList.ImageStream")));
            this.ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList.Images.SetKeyName(0, "BusyLockIcon24x24.png");
            this.ImageList.Images.SetKeyName(1, "FreeLockIcon24x24.png");
            // 
            // SportValueLbl
            // 
            this.SportValueLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.SportValueLbl.Location = new System.Drawing.Point(10, 205);
            this.SportValueLbl.Margin = new System.Windows.Forms.Padding(0);
            this.SportValueLbl.Name = "SportValueLbl";
            this.SportValueLbl.Padding = new System.Windows.Forms.Padding(3);
            this.SportValueLbl.Size = new System.Drawing.Size(309, 24);
            this.SportValueLbl.TabIndex = 25;
            // 
            // SportLbl
            // 
            this.SportLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.SportLbl.Location = new System.Drawing.Point(323, 205);
            this.SportLbl.Margin = new System.Windows.Forms.Padding(0);
            this.SportLbl.Name = "SportLbl";
            this.SportLbl.Padding = new System.Windows.Forms.Padding(3);
            this.SportLbl.Size = new System.Drawing.Size(115, 24);
            this.SportLbl.TabIndex = 24;
            this.SportLbl.Text = "رشته ورزشی";
            // 
            // ServiceValueLbl
            // 
            this.ServiceValueLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.ServiceValueLbl.Location = new System.Drawing.Point(10, 261);
            this.ServiceValueLbl.Margin = new System.Windows.Forms.Padding(0);
            this.ServiceValueLbl.Name = "ServiceValueLbl";
            this.ServiceValueLbl.Padding = new System.Windows.Forms.Padding(3);
            this.ServiceValueLbl.Size = new System.Drawing.Size(309, 24);
            this.ServiceValueLbl.TabIndex = 21;
            // 
            // ServiceLbl
            // 
            this.ServiceLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.ServiceLbl.Location = new System.Drawing.Point(323, 261);
            this.ServiceLbl.Margin = new System.Windows.Forms.Padding(0);
            this.ServiceLbl.Name = "ServiceLbl";
            this.ServiceLbl.Padding = new System.Windows.Forms.Padding(3);
            this.ServiceLbl.Size = new System.Drawing.Size(115, 24);
            this.ServiceLbl.TabIndex = 20;
            this.ServiceLbl.Text = "خدمت";
            // 
            // CoachValueLbl
            // 
            this.CoachValueLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.CoachValueLbl.Location = new System.Drawing.Point(10, 233);
            this.CoachValueLbl.Margin = new System.Windows.Forms.Padding(0);
            this.CoachValueLbl.Name = "CoachValueLbl";
            this.CoachValueLbl.Padding = new System.Windows.Forms.Padding(3);
            this.CoachValueLbl.Size = new System.Drawing.Size(309, 24);
            this.CoachValueLbl.TabIndex = 19;
            // 
            // CoachLbl
            // 
            this.CoachLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.CoachLbl.Location = new System.Drawing.Point(323, 233);
            this.CoachLbl.Margin = new System.Windows.Forms.Padding(0);
            this.CoachLbl.Name = "CoachLbl";
            this.CoachLbl.Padding = new System.Windows.Forms.Padding(3);
            this.CoachLbl.Size = new System.Drawing.Size(115, 24);
            this.CoachLbl.TabIndex = 18;
            this.CoachLbl.Text = "نام مربی";
            // 
            // SessionValueLbl
            // 
            this.SessionValueLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.SessionValueLbl.Location = new System.Drawing.Point(132, 177);
            this.SessionValueLbl.Margin = new System.Windows.Forms.Padding(0);
            this.SessionValueLbl.Name = "SessionValueLbl";
            this.SessionValueLbl.Padding = new System.Windows.Forms.Padding(3);
            this.SessionValueLbl.Size = new System.Drawing.Size(187, 24);
            this.SessionValueLbl.TabIndex = 17;
            // 
            // SessionLbl
            // 
            this.SessionLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.SessionLbl.Location = new System.Drawing.Point(323, 177);
            this.SessionLbl.Margin = new System.Windows.Forms.Padding(0);
            this.SessionLbl.Name = "SessionLbl";
            this.SessionLbl.Padding = new System.Windows.Forms.Padding(3);
            this.SessionLbl.Size = new System.Drawing.Size(115, 24);
            this.SessionLbl.TabIndex = 16;
            this.SessionLbl.Text = "تعداد جلسات";
            // 
            // FinishDateValueLbl
            // 
            this.FinishDateValueLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.FinishDateValueLbl.Location = new System.Drawing.Point(132, 149);
            this.FinishDateValueLbl.Margin = new System.Windows.Forms.Padding(0);
            this.FinishDateValueLbl.Name = "FinishDateValueLbl";
            this.FinishDateValueLbl.Padding = new System.Windows.Forms.Padding(3);
            this.FinishDateValueLbl.Size = new System.Drawing.Size(187, 24);
            this.FinishDateValueLbl.TabIndex = 15;
            // 
            // FinishDateLbl
            // 
            this.FinishDateLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.FinishDateLbl.Location = new System.Drawing.Point(323, 149);
            this.FinishDateLbl.Margin = new System.Windows.Forms.Padding(0);
            this.FinishDateLbl.Name = "FinishDateLbl";
            this.FinishDateLbl.Padding = new System.Windows.Forms.Padding(3);
            this.FinishDateLbl.Size = new System.Drawing.Size(115, 24);
            this.FinishDateLbl.TabIndex = 14;
            this.FinishDateLbl.Text = "تاریخ پایان";
            // 
            // StartDateValueLbl
            // 
            this.StartDateValueLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.StartDateValueLbl.Location = new System.Drawing.Point(132, 121);
            this.StartDateValueLbl.Margin = new System.Windows.Forms.Padding(0);
            this.StartDateValueLbl.Name = "StartDateValueLbl";
            this.StartDateValueLbl.Padding = new System.Windows.Forms.Padding(3);
            this.StartDateValueLbl.Size = new System.Drawing.Size(187, 24);
            this.StartDateValueLbl.TabIndex = 13;
            // 
            // StartDateLbl
            // 
            this.StartDateLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.StartDateLbl.Location = new System.Drawing.Point(323, 121);
            this.StartDateLbl.Margin = new System.Windows.Forms.Padding(0);
            this.StartDateLbl.Name = "StartDateLbl";
            this.StartDateLbl.Padding = new System.Windows.Forms.Padding(3);
            this.StartDateLbl.Size = new System.Drawing.Size(115, 24);
            this.StartDateLbl.TabIndex = 12;
            this.StartDateLbl.Text = "تاریخ شروع";
            // 
            // FullNameValueLbl
            // 
            this.FullNameValueLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.FullNameValueLbl.Location = new System.Drawing.Point(132, 93);
            this.FullNameValueLbl.Margin = new System.Windows.Forms.Padding(0);
            this.FullNameValueLbl.Name = "FullNameValueLbl";
            this.FullNameValueLbl.Padding = new System.Windows.Forms.Padding(3);
            this.FullNameValueLbl.Size = new System.Drawing.Size(187, 24);
            this.FullNameValueLbl.TabIndex = 11;
            // 
            // FullNameLbl
            // 
            this.FullNameLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.FullNameLbl.Location = new System.Drawing.Point(323, 93);
            this.FullNameLbl.Margin = new System.Windows.Forms.Padding(0);
            this.FullNameLbl.Name = "FullNameLbl";
            this.FullNameLbl.Padding = new System.Windows.Forms.Padding(3);
            this.FullNameLbl.Size = new System.Drawing.Size(115, 24);
            this.FullNameLbl.TabIndex = 10;
            this.FullNameLbl.Text = "نام و نام خانوادگی";
            // 
            // MemberIDValueLbl
            // 
            this.MemberIDValueLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.MemberIDValueLbl.Location = new System.Drawing.Point(132, 66);
            this.MemberIDValueLbl.Margin = new System.Windows.Forms.Padding(0);
            this.MemberIDValueLbl.Name = "MemberIDValueLbl";
            this.MemberIDValueLbl.Padding = new System.Windows.Forms.Padding(3);
            this.MemberIDValueLbl.Size = new System.Drawing.Size(187, 24);
            this.MemberIDValueLbl.TabIndex = 9;
            // 
            // MemberIDLbl
            // 
            this.MemberIDLbl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.MemberIDLbl.Location = new System.Drawing.Point(323, 66);
            this.MemberIDLbl.Margin = new System.Windows.Forms.Padding(0);
            this.MemberIDLbl.Name = "MemberIDLbl";
            this.MemberIDLbl.Padding = new System.Windows.Forms.Padding(3);
            this.MemberIDLbl.Size = new System.Drawing.Size(115, 24);
            this.MemberIDLbl.TabIndex = 0;
            this.MemberIDLbl.Text = "شماره عضویت";
            // 
            // PictureBox
            // 
            this.PictureBox.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.PictureBox.BackgroundImage = global::Process_Gate_Managment_System.Properties.Resources.FaceIcon128x128;
            this.PictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PictureBox.Location = new System.Drawing.Point(10, 66);
            this.PictureBox.Name = "PictureBox";
            this.PictureBox.Size = new System.Drawing.Size(116, 135);
            this.PictureBox.TabIndex = 8;
            // 
            // RollCallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 620);
            this.Controls.Add(this.MainPanel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(1000000, 1000000);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(450, 620);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(450, 620);
            this.Name = "RollCallForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "سیستم مدیریت تردد باشگاهی پروسس";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.RollCallForm_Load);
            this.MainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Panel PictureBox;
        private System.Windows.Forms.Label MemberIDLbl;
        private System.Windows.Forms.Label StartDateValueLbl;
        private System.Windows.Forms.Label StartDateLbl;
        private System.Windows.Forms.Label FullNameValueLbl;
        private System.Windows.Forms.Label FullNameLbl;
        private System.Windows.Forms.Label MemberIDValueLbl;
        private System.Windows.Forms.Label FinishDateValueLbl;
        private System.Windows.Forms.Label FinishDateLbl;
        private System.Windows.Forms.Label SportValueLbl;
        private System.Windows.Forms.Label SportLbl;
        private System.Windows.Forms.Label ServiceValueLbl;
        private System.Windows.Forms.Label ServiceLbl;
        private System.Windows.Forms.Label CoachValueLbl;
        private System.Windows.Forms.Label CoachLbl;
        private System.Windows.Forms.Label SessionValueLbl;
        private System.Windows.Forms.Label SessionLbl;
        private System.Windows.Forms.ListView ListView;
        private System.Windows.Forms.ColumnHeader NumberColumn;
        private System.Windows.Forms.Label ShopEnabledValueLbl;
        private System.Windows.Forms.Label ShopEnabledLbl;
        private System.Windows.Forms.Label LockValueLbl;
        private System.Windows.Forms.Label LockLbl;
        private System.Windows.Forms.Label DebtValueLbl;
        private System.Windows.Forms.Label DebtLbl;
        private System.Windows.Forms.ImageList ImageList;
        private System.Windows.Forms.Label TitleLbl;
        private System.Windows.Forms.Button CloseBtn;
        private System.Windows.Forms.Timer Timer;
        private System.Windows.Forms.Label InuranceValueLbl;
        private System.Windows.Forms.Label InuranceLbl;
    }
}
