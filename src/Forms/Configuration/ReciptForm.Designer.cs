namespace Process_Gate_Managment_System.Forms.Configuration
{
    partial class ReciptForm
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
            this.FooterTxt = new System.Windows.Forms.TextBox();
            this.FooterLbl = new System.Windows.Forms.Label();
            this.HeaderTxt = new System.Windows.Forms.TextBox();
            this.HeaderLbl = new System.Windows.Forms.Label();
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
            this.CancelBtn.Location = new System.Drawing.Point(96, 335);
            this.CancelBtn.Size = new System.Drawing.Size(80, 28);
            this.CancelBtn.TabIndex = 2;
            this.CancelBtn.Text = "انصراف";
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // AcceptBtn
            // 
            this.AcceptBtn.Location = new System.Drawing.Point(10, 335);
            this.AcceptBtn.Size = new System.Drawing.Size(80, 28);
            this.AcceptBtn.TabIndex = 1;
            this.AcceptBtn.Text = "تایید";
            this.AcceptBtn.Click += new System.EventHandler(this.AcceptBtn_Click);
            // 
            // Panel
            // 
            this.Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel.Controls.Add(this.HeaderLbl);
            this.Panel.Controls.Add(this.HeaderTxt);
            this.Panel.Controls.Add(this.FooterLbl);
            this.Panel.Controls.Add(this.FooterTxt);
            this.Panel.Location = new System.Drawing.Point(10, 87);
            this.Panel.Size = new System.Drawing.Size(478, 240);
            this.Panel.TabIndex = 0;
            // 
            // HeaderLbl
            // 
            this.HeaderLbl.AutoSize = true;
            this.HeaderLbl.Location = new System.Drawing.Point(385, 17);
            this.HeaderLbl.Size = new System.Drawing.Size(70, 14);
            this.HeaderLbl.Text = "سربرگ فیش";
            // 
            // HeaderTxt
            // 
            this.HeaderTxt.AcceptsReturn = true;
            this.HeaderTxt.Location = new System.Drawing.Point(20, 35);
            this.HeaderTxt.Multiline = true;
            this.HeaderTxt.Size = new System.Drawing.Size(438, 80);
            this.HeaderTxt.TabIndex = 0;
            // 
            // FooterLbl
            // 
            this.FooterLbl.AutoSize = true;
            this.FooterLbl.Location = new System.Drawing.Point(388, 127);
            this.FooterLbl.Size = new System.Drawing.Size(67, 14);
            this.FooterLbl.Text = "پاورقی فیش";
            // 
            // FooterTxt
            // 
            this.FooterTxt.AcceptsReturn = true;
            this.FooterTxt.Location = new System.Drawing.Point(20, 145);
            this.FooterTxt.Multiline = true;
            this.FooterTxt.Size = new System.Drawing.Size(438, 80);
            this.FooterTxt.TabIndex = 1;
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
            // ReciptForm
            // 
            this.AcceptButton = this.AcceptBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(500, 375);
            this.Controls.Add(this.MainPanel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "سیستم مدیریت تردد باشگاهی پروسس";
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.ReciptForm_Deactivate);
            this.Load += new System.EventHandler(this.ReciptForm_Load);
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
        private System.Windows.Forms.TextBox HeaderTxt;
        private System.Windows.Forms.Label HeaderLbl;
        private System.Windows.Forms.TextBox FooterTxt;
        private System.Windows.Forms.Label FooterLbl;
    }
}
