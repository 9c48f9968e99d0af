namespace TyphoonDayWatcher
{
    partial class FmTyphoonDayWatcher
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
            this.components = new System.ComponentModel.Container();
            this.listView1 = new System.Windows.Forms.ListView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.functionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewLocationToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.autoRefreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoRefreshToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.updateAlertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateAlertToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.logSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recordLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.onScreenTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startOnSystemBootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoCheckUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.checkUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadLatestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.stateToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.preparingToolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.poweredByToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.Location = new System.Drawing.Point(0, 24);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(704, 360);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.functionToolStripMenuItem,
            this.downloadLatestToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(704, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // functionToolStripMenuItem
            // 
            this.functionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.viewLocationToolStripMenuItem,
            this.toolStripSeparator1,
            this.autoRefreshToolStripMenuItem,
            this.updateAlertToolStripMenuItem,
            this.logSettingsToolStripMenuItem,
            this.toolStripSeparator2,
            this.onScreenTopToolStripMenuItem,
            this.startOnSystemBootToolStripMenuItem,
            this.autoCheckUpdateToolStripMenuItem,
            this.toolStripSeparator3,
            this.checkUpdateToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.functionToolStripMenuItem.Name = "functionToolStripMenuItem";
            this.functionToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.functionToolStripMenuItem.Text = "Function";
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // viewLocationToolStripMenuItem
            // 
            this.viewLocationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewLocationToolStripComboBox});
            this.viewLocationToolStripMenuItem.Name = "viewLocationToolStripMenuItem";
            this.viewLocationToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.viewLocationToolStripMenuItem.Text = "ViewLocation";
            // 
            // viewLocationToolStripComboBox
            // 
            this.viewLocationToolStripComboBox.Name = "viewLocationToolStripComboBox";
            this.viewLocationToolStripComboBox.Size = new System.Drawing.Size(121, 24);
            this.viewLocationToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.viewLocationToolStripComboBox_SelectedIndexChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(183, 6);
            // 
            // autoRefreshToolStripMenuItem
            // 
            this.autoRefreshToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.autoRefreshToolStripComboBox});
            this.autoRefreshToolStripMenuItem.Name = "autoRefreshToolStripMenuItem";
            this.autoRefreshToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.autoRefreshToolStripMenuItem.Text = "AutoRefresh";
            // 
            // autoRefreshToolStripComboBox
            // 
            this.autoRefreshToolStripComboBox.Name = "autoRefreshToolStripComboBox";
            this.autoRefreshToolStripComboBox.Size = new System.Drawing.Size(121, 24);
            this.autoRefreshToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.autoRefreshToolStripComboBox_SelectedIndexChanged);
            // 
            // updateAlertToolStripMenuItem
            // 
            this.updateAlertToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateAlertToolStripComboBox});
            this.updateAlertToolStripMenuItem.Name = "updateAlertToolStripMenuItem";
            this.updateAlertToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.updateAlertToolStripMenuItem.Text = "UpdateAlert";
            // 
            // updateAlertToolStripComboBox
            // 
            this.updateAlertToolStripComboBox.Name = "updateAlertToolStripComboBox";
            this.updateAlertToolStripComboBox.Size = new System.Drawing.Size(121, 24);
            // 
            // logSettingsToolStripMenuItem
            // 
            this.logSettingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recordLogToolStripMenuItem,
            this.viewLogToolStripMenuItem,
            this.deleteLogToolStripMenuItem});
            this.logSettingsToolStripMenuItem.Name = "logSettingsToolStripMenuItem";
            this.logSettingsToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.logSettingsToolStripMenuItem.Text = "LogSettings";
            // 
            // recordLogToolStripMenuItem
            // 
            this.recordLogToolStripMenuItem.Name = "recordLogToolStripMenuItem";
            this.recordLogToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.recordLogToolStripMenuItem.Text = "RecordLog";
            // 
            // viewLogToolStripMenuItem
            // 
            this.viewLogToolStripMenuItem.Name = "viewLogToolStripMenuItem";
            this.viewLogToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.viewLogToolStripMenuItem.Text = "ViewLog";
            this.viewLogToolStripMenuItem.Click += new System.EventHandler(this.viewLogToolStripMenuItem_Click);
            // 
            // deleteLogToolStripMenuItem
            // 
            this.deleteLogToolStripMenuItem.Name = "deleteLogToolStripMenuItem";
            this.deleteLogToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.deleteLogToolStripMenuItem.Text = "DeleteLog";
            this.deleteLogToolStripMenuItem.Click += new System.EventHandler(this.deleteLogToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(183, 6);
            // 
            // onScreenTopToolStripMenuItem
            // 
            this.onScreenTopToolStripMenuItem.Name = "onScreenTopToolStripMenuItem";
            this.onScreenTopToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.onScreenTopToolStripMenuItem.Text = "OnScreenTop";
            this.onScreenTopToolStripMenuItem.CheckedChanged += new System.EventHandler(this.onScreenTopToolStripMenuItem_CheckedChanged);
            // 
            // startOnSystemBootToolStripMenuItem
            // 
            this.startOnSystemBootToolStripMenuItem.Name = "startOnSystemBootToolStripMenuItem";
            this.startOnSystemBootToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.startOnSystemBootToolStripMenuItem.Text = "StartOnSystemBoot";
            this.startOnSystemBootToolStripMenuItem.CheckedChanged += new System.EventHandler(this.startOnSystemBootToolStripMenuItem_CheckedChanged);
            // 
            // autoCheckUpdateToolStripMenuItem
            // 
            this.autoCheckUpdateToolStripMenuItem.Name = "autoCheckUpdateToolStripMenuItem";
            this.autoCheckUpdateToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.autoCheckUpdateToolStripMenuItem.Text = "AutoCheckUpdate";
            this.autoCheckUpdateToolStripMenuItem.CheckedChanged += new System.EventHandler(this.autoCheckUpdateToolStripMenuItem_CheckedChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(183, 6);
            // 
            // checkUpdateToolStripMenuItem
            // 
            this.checkUpdateToolStripMenuItem.Name = "checkUpdateToolStripMenuItem";
            this.checkUpdateToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.checkUpdateToolStripMenuItem.Text = "CheckUpdate";
            this.checkUpdateToolStripMenuItem.Click += new System.EventHandler(this.checkUpdateToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // downloadLatestToolStripMenuItem
            // 
            this.downloadLatestToolStripMenuItem.Name = "downloadLatestToolStripMenuItem";
            this.downloadLatestToolStripMenuItem.Size = new System.Drawing.Size(112, 20);
            this.downloadLatestToolStripMenuItem.Text = "DownloadLatest";
            this.downloadLatestToolStripMenuItem.Click += new System.EventHandler(this.downloadLatestToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showFormToolStripMenuItem,
            this.toolStripSeparator4,
            this.aboutToolStripMenuItem1,
            this.exitToolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 76);
            // 
            // showFormToolStripMenuItem
            // 
            this.showFormToolStripMenuItem.Name = "showFormToolStripMenuItem";
            this.showFormToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.showFormToolStripMenuItem.Text = "ShowForm";
            this.showFormToolStripMenuItem.Click += new System.EventHandler(this.showFormToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(133, 6);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(136, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(136, 22);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stateToolStripStatusLabel,
            this.preparingToolStripProgressBar,
            this.poweredByToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 362);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(704, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // stateToolStripStatusLabel
            // 
            this.stateToolStripStatusLabel.Name = "stateToolStripStatusLabel";
            this.stateToolStripStatusLabel.Size = new System.Drawing.Size(152, 17);
            this.stateToolStripStatusLabel.Text = "stateToolStripStatusLabel";
            // 
            // preparingToolStripProgressBar
            // 
            this.preparingToolStripProgressBar.Name = "preparingToolStripProgressBar";
            this.preparingToolStripProgressBar.Size = new System.Drawing.Size(100, 16);
            // 
            // poweredByToolStripStatusLabel
            // 
            this.poweredByToolStripStatusLabel.Name = "poweredByToolStripStatusLabel";
            this.poweredByToolStripStatusLabel.Size = new System.Drawing.Size(189, 17);
            this.poweredByToolStripStatusLabel.Text = "poweredByToolStripStatusLabel";
            this.poweredByToolStripStatusLabel.Click += new System.EventHandler(this.poweredByToolStripStatusLabel_Click);
            // 
            // FmTyphoonDayWatcher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 384);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FmTyphoonDayWatcher";
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmTyphoonDayWatcher_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FmTyphoonDayWatcher_FormClosed);
            this.Load += new System.EventHandler(this.FmTyphoonDayWatcher_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmTyphoonDayWatcher_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem functionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewLocationToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox viewLocationToolStripComboBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem autoRefreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox autoRefreshToolStripComboBox;
        private System.Windows.Forms.ToolStripMenuItem updateAlertToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox updateAlertToolStripComboBox;
        private System.Windows.Forms.ToolStripMenuItem logSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recordLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem onScreenTopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startOnSystemBootToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoCheckUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem checkUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadLatestToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem showFormToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel stateToolStripStatusLabel;
        private System.Windows.Forms.ToolStripProgressBar preparingToolStripProgressBar;
        private System.Windows.Forms.ToolStripStatusLabel poweredByToolStripStatusLabel;
    }
}
