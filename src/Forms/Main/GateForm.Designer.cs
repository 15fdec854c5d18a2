namespace Process_Gate_Managment_System.Forms.Main
{
    partial class GateForm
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
            this.Panel = new System.Windows.Forms.Panel();
            this.Door1Btn = new System.Windows.Forms.Button();
            this.Door2Btn = new System.Windows.Forms.Button();
            this.Door3Btn = new System.Windows.Forms.Button();
            this.Door4Btn = new System.Windows.Forms.Button();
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
            this.MainPanel.Controls.Add(this.Panel);
            this.MainPanel.Controls.Add(this.HeaderPanel);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Padding = new System.Windows.Forms.Padding(10);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Location = new System.Drawing.Point(10, 205);
            this.CancelBtn.Size = new System.Drawing.Size(80, 28);
            this.CancelBtn.TabIndex = 1;
            this.CancelBtn.Text = "انصراف";
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // Panel
            // 
            this.Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel.Controls.Add(this.Door1Btn);
            this.Panel.Controls.Add(this.Door2Btn);
            this.Panel.Controls.Add(this.Door3Btn);
            this.Panel.Controls.Add(this.Door4Btn);
            this.Panel.Location = new System.Drawing.Point(10, 87);
            this.Panel.Size = new System.Drawing.Size(478, 110);
            this.Panel.TabIndex = 0;
            // 
            // Door1Btn
            // 
            this.Door1Btn.Location = new System.Drawing.Point(248, 15);
            this.Door1Btn.Size = new System.Drawing.Size(210, 36);
            this.Door1Btn.TabIndex = 0;
            this.Door1Btn.Text = "درب یک";
            this.Door1Btn.Click += new System.EventHandler(this.Door1Btn_Click);
            // 
            // Door2Btn
            // 
            this.Door2Btn.Location = new System.Drawing.Point(20, 15);
            this.Door2Btn.Size = new System.Drawing.Size(210, 36);
            this.Door2Btn.TabIndex = 1;
            this.Door2Btn.Text = "درب دو";
            this.Door2Btn.Click += new System.EventHandler(this.Door2Btn_Click);
            // 
            // Door3Btn
            // 
            this.Door3Btn.Location = new System.Drawing.Point(248, 59);
            this.Door3Btn.Size = new System.Drawing.Size(210, 36);
            this.Door3Btn.TabIndex = 2;
            this.Door3Btn.Text = "درب سه";
            this.Door3Btn.Click += new System.EventHandler(this.Door3Btn_Click);
            // 
            // Door4Btn
            // 
            this.Door4Btn.Location = new System.Drawing.Point(20, 59);
            this.Door4Btn.Size = new System.Drawing.Size(210, 36);
            this.Door4Btn.TabIndex = 3;
            this.Door4Btn.Text = "درب چهار";
            this.Door4Btn.Click += new System.EventHandler(this.Door4Btn_Click);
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
            // GateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(500, 245);
            this.Controls.Add(this.MainPanel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "سیستم مدیریت تردد باشگاهی پروسس";
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.GateForm_Deactivate);
            this.MainPanel.ResumeLayout(false);
            this.Panel.ResumeLayout(false);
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
        private System.Windows.Forms.Button Door1Btn;
        private System.Windows.Forms.Button Door2Btn;
        private System.Windows.Forms.Button Door3Btn;
        private System.Windows.Forms.Button Door4Btn;
    }
}
