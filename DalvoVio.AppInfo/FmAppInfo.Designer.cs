namespace DalvoVio.AppInfo
{
    partial class FmAppInfo
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmAppInfo));
            this.formPanel = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.homeToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.bloggerToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.facebookToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.gmailToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.lineToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.telegramToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.contentRichTextBox = new System.Windows.Forms.RichTextBox();
            this.ccPictureBox = new System.Windows.Forms.PictureBox();
            this.ccEndLabel = new System.Windows.Forms.Label();
            this.ccBeginLabel = new System.Windows.Forms.Label();
            this.ccLinkLabel = new System.Windows.Forms.LinkLabel();
            this.formPanel.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // formPanel
            // 
            this.formPanel.Controls.Add(this.statusStrip1);
            this.formPanel.Controls.Add(this.contentRichTextBox);
            this.formPanel.Controls.Add(this.ccPictureBox);
            this.formPanel.Controls.Add(this.ccEndLabel);
            this.formPanel.Controls.Add(this.ccBeginLabel);
            this.formPanel.Controls.Add(this.ccLinkLabel);
            this.formPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formPanel.Location = new System.Drawing.Point(0, 0);
            this.formPanel.Name = "formPanel";
            this.formPanel.Size = new System.Drawing.Size(514, 236);
            this.formPanel.TabIndex = 1;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.homeToolStripDropDownButton,
            this.bloggerToolStripDropDownButton,
            this.facebookToolStripDropDownButton,
            this.gmailToolStripDropDownButton,
            this.lineToolStripDropDownButton,
            this.telegramToolStripDropDownButton});
            this.statusStrip1.Location = new System.Drawing.Point(0, 214);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(514, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(121, 17);
            this.toolStripStatusLabel.Text = "toolStripStatusLabel";
            // 
            // homeToolStripDropDownButton
            // 
            this.homeToolStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.homeToolStripDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("homeToolStripDropDownButton.Image")));
            this.homeToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.homeToolStripDropDownButton.Name = "homeToolStripDropDownButton";
            this.homeToolStripDropDownButton.Size = new System.Drawing.Size(29, 20);
            this.homeToolStripDropDownButton.Text = "toolStripDropDownButton1";
            this.homeToolStripDropDownButton.Click += new System.EventHandler(this.homeToolStripDropDownButton_Click);
            // 
            // bloggerToolStripDropDownButton
            // 
            this.bloggerToolStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bloggerToolStripDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("bloggerToolStripDropDownButton.Image")));
            this.bloggerToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bloggerToolStripDropDownButton.Name = "bloggerToolStripDropDownButton";
            this.bloggerToolStripDropDownButton.Size = new System.Drawing.Size(29, 20);
            this.bloggerToolStripDropDownButton.Text = "toolStripDropDownButton2";
            this.bloggerToolStripDropDownButton.Click += new System.EventHandler(this.bloggerToolStripDropDownButton_Click);
            // 
            // facebookToolStripDropDownButton
            // 
            this.facebookToolStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.facebookToolStripDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("facebookToolStripDropDownButton.Image")));
            this.facebookToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.facebookToolStripDropDownButton.Name = "facebookToolStripDropDownButton";
            this.facebookToolStripDropDownButton.Size = new System.Drawing.Size(29, 20);
            this.facebookToolStripDropDownButton.Text = "toolStripDropDownButton3";
            this.facebookToolStripDropDownButton.Click += new System.EventHandler(this.facebookToolStripDropDownButton_Click);
            // 
            // gmailToolStripDropDownButton
            // 
            this.gmailToolStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.gmailToolStripDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("gmailToolStripDropDownButton.Image")));
            this.gmailToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.gmailToolStripDropDownButton.Name = "gmailToolStripDropDownButton";
            this.gmailToolStripDropDownButton.Size = new System.Drawing.Size(29, 20);
            this.gmailToolStripDropDownButton.Text = "toolStripDropDownButton4";
            this.gmailToolStripDropDownButton.Click += new System.EventHandler(this.gmailToolStripDropDownButton_Click);
            // 
            // lineToolStripDropDownButton
            // 
            this.lineToolStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.lineToolStripDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("lineToolStripDropDownButton.Image")));
            this.lineToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lineToolStripDropDownButton.Name = "lineToolStripDropDownButton";
            this.lineToolStripDropDownButton.Size = new System.Drawing.Size(29, 20);
            this.lineToolStripDropDownButton.Text = "toolStripDropDownButton5";
            this.lineToolStripDropDownButton.Click += new System.EventHandler(this.lineToolStripDropDownButton_Click);
            // 
            // telegramToolStripDropDownButton
            // 
            this.telegramToolStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.telegramToolStripDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("telegramToolStripDropDownButton.Image")));
            this.telegramToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.telegramToolStripDropDownButton.Name = "telegramToolStripDropDownButton";
            this.telegramToolStripDropDownButton.Size = new System.Drawing.Size(29, 20);
            this.telegramToolStripDropDownButton.Text = "toolStripDropDownButton6";
            this.telegramToolStripDropDownButton.Click += new System.EventHandler(this.telegramToolStripDropDownButton_Click);
            // 
            // contentRichTextBox
            // 
            this.contentRichTextBox.Location = new System.Drawing.Point(12, 12);
            this.contentRichTextBox.Name = "contentRichTextBox";
            this.contentRichTextBox.Size = new System.Drawing.Size(490, 142);
            this.contentRichTextBox.TabIndex = 4;
            this.contentRichTextBox.Text = "";
            // 
            // ccPictureBox
            // 
            this.ccPictureBox.Location = new System.Drawing.Point(12, 160);
            this.ccPictureBox.Name = "ccPictureBox";
            this.ccPictureBox.Size = new System.Drawing.Size(88, 31);
            this.ccPictureBox.TabIndex = 0;
            this.ccPictureBox.TabStop = false;
            // 
            // ccEndLabel
            // 
            this.ccEndLabel.AutoSize = true;
            this.ccEndLabel.Location = new System.Drawing.Point(465, 194);
            this.ccEndLabel.Name = "ccEndLabel";
            this.ccEndLabel.Size = new System.Drawing.Size(34, 17);
            this.ccEndLabel.TabIndex = 3;
            this.ccEndLabel.Text = "授權";
            // 
            // ccBeginLabel
            // 
            this.ccBeginLabel.AutoSize = true;
            this.ccBeginLabel.Location = new System.Drawing.Point(9, 194);
            this.ccBeginLabel.Name = "ccBeginLabel";
            this.ccBeginLabel.Size = new System.Drawing.Size(86, 17);
            this.ccBeginLabel.TabIndex = 1;
            this.ccBeginLabel.Text = "本著作係採用";
            // 
            // ccLinkLabel
            // 
            this.ccLinkLabel.AutoSize = true;
            this.ccLinkLabel.Location = new System.Drawing.Point(101, 194);
            this.ccLinkLabel.Name = "ccLinkLabel";
            this.ccLinkLabel.Size = new System.Drawing.Size(358, 17);
            this.ccLinkLabel.TabIndex = 2;
            this.ccLinkLabel.TabStop = true;
            this.ccLinkLabel.Text = "創用 CC 姓名標示-非商業性-相同方式分享 3.0 台灣 授權條款";
            this.ccLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ccLinkLabel_LinkClicked);
            // 
            // FmAppInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 236);
            this.Controls.Add(this.formPanel);
            this.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FmAppInfo";
            this.Text = "FmAppInfo";
            this.Load += new System.EventHandler(this.FmAppInfo_Load);
            this.Shown += new System.EventHandler(this.FmAppInfo_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmAppInfo_KeyDown);
            this.formPanel.ResumeLayout(false);
            this.formPanel.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel formPanel;
        private System.Windows.Forms.RichTextBox contentRichTextBox;
        private System.Windows.Forms.PictureBox ccPictureBox;
        private System.Windows.Forms.Label ccEndLabel;
        private System.Windows.Forms.Label ccBeginLabel;
        private System.Windows.Forms.LinkLabel ccLinkLabel;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripDropDownButton homeToolStripDropDownButton;
        private System.Windows.Forms.ToolStripDropDownButton bloggerToolStripDropDownButton;
        private System.Windows.Forms.ToolStripDropDownButton facebookToolStripDropDownButton;
        private System.Windows.Forms.ToolStripDropDownButton gmailToolStripDropDownButton;
        private System.Windows.Forms.ToolStripDropDownButton lineToolStripDropDownButton;
        private System.Windows.Forms.ToolStripDropDownButton telegramToolStripDropDownButton;

    }
}
