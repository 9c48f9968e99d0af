/*
 * Builds and runs a small centred "about" window from public properties that the caller sets
 * before showing it. The Load handler writes the optional image, name, version and message into a
 * read-only rich text box, centres the licence image and label row, and shows only the contact
 * buttons whose address is non-empty. It then places the window and keeps it transparent until
 * Shown makes it visible. The click handlers hand each stored address to the system shell, and
 * Escape closes the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DalvoVio.AppInfo.Properties;

namespace DalvoVio.AppInfo
{
    public partial class FmAppInfo : Form
    {
        public FmAppInfo()
        {
            InitializeComponent();
        }

        public string appName { get; set; } = "";

        public string appVersion { get; set; } = "";

        public Icon appIcon { get; set; } = null;

        public Bitmap appImage { get; set; } = null;

        public string formText { get; set; } = "";

        public string formContent { get; set; } = "若應用程式出現任何錯誤，或你有任何想法與建議，歡迎與作者 Sample Author 聯絡！";

        public Bitmap copyrightImage { get; set; } = Resources.Copyright;

        public string copyrightUrl { get; set; } = "http://creativecommons.org/licenses/by-nc-sa/3.0/tw/";

        public string homePageUrl { get; set; } = "https://homepage.example";

        public string bloggerUrl { get; set; } = "https://blog.homepage.example";

        public string facebookUrl { get; set; } = "https://fb.me/sampleauthor";

        public string gmailAddress { get; set; } = "sample.author@mail.example";

        public string lineUrl { get; set; } = "https://line.me/ti/p/SampleAuthorId";

        public string telegramId { get; set; } = "sample_author";

        /// <summary>
        /// Properties must be set before the form loads, because each value is read only here.
        /// </summary>
        private void FmAppInfo_Load(object sender, EventArgs e)
        {
            if (appImage != null)
            {
                // The image reaches the rich text box only through a paste, so it is scaled to
                // 48×48 first.
                Bitmap appImage48 = new Bitmap(appImage, new Size(48, 48));
                // Every native clipboard format is copied into a new DataObject so the user's
                // clipboard can be put back after the paste.
                IDataObject clipboardData = Clipboard.GetDataObject();
                DataObject userClipboard = new DataObject();
                if (clipboardData != null)
                    foreach (string format in clipboardData.GetFormats(false)) userClipboard.SetData(format, clipboardData.GetData(format));
                Clipboard.Clear();
                Clipboard.SetDataObject(appImage48);
                contentRichTextBox.Paste();
                // Passing true keeps the restored data on the clipboard after this process exits.
                Clipboard.SetDataObject(userClipboard, true);
                contentRichTextBox.AppendText(Environment.NewLine);
            }
            contentRichTextBox.AppendText(string.Format("{0} ({1})", appName, appVersion));
            // The name and version form one line, followed by a blank line and then the message.
            contentRichTextBox.AppendText(string.Format("{0}{0}{1}", Environment.NewLine, formContent));
            // Centring everything and then deselecting it also centres the pasted image, and
            // leaves no highlighted selection.
            contentRichTextBox.SelectAll();
            contentRichTextBox.SelectionAlignment = HorizontalAlignment.Center;
            contentRichTextBox.DeselectAll();
            contentRichTextBox.ReadOnly = true;
            contentRichTextBox.ScrollBars = RichTextBoxScrollBars.Vertical;

            // This is centred with the designer width, so 88 in the 514-wide panel gives an X of
            // 213. The size is changed only after this step.
            ccPictureBox.Location = new Point((formPanel.Width - ccPictureBox.Width) / 2, ccPictureBox.Location.Y);
            ccPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            ccPictureBox.Size = Resources.Copyright.Size;
            ccPictureBox.Image = copyrightImage;

            // The three labels are centred as one row with a 3-pixel gap on each side of the link.
            // With the designer widths 86, 358 and 34, the start X is (514 − 478 − 6) / 2 = 15.
            ccBeginLabel.Location = new Point((formPanel.Width - (ccBeginLabel.Width + ccLinkLabel.Width + ccEndLabel.Width) - 6) / 2, ccBeginLabel.Location.Y);
            // Following that example, the link starts at 15 + 86 + 3 = 104.
            ccLinkLabel.Location = new Point(ccBeginLabel.Location.X + ccBeginLabel.Width + 3, ccLinkLabel.Location.Y);
            // The end label starts at 15 + 86 + 358 + 6 = 465.
            ccEndLabel.Location = new Point(ccBeginLabel.Location.X + ccBeginLabel.Width + ccLinkLabel.Width + 6, ccEndLabel.Location.Y);

            // Spring makes the empty label fill the strip, which pushes the buttons to the right.
            toolStripStatusLabel.Spring = true;
            toolStripStatusLabel.Text = String.Empty;
            homeToolStripDropDownButton.Image = Resources.Home;
            homeToolStripDropDownButton.ShowDropDownArrow = false;
            // A null or empty address hides its button, so that button's click handler cannot run.
            homeToolStripDropDownButton.Visible = !string.IsNullOrEmpty(homePageUrl);
            bloggerToolStripDropDownButton.Image = Resources.Blogger;
            bloggerToolStripDropDownButton.ShowDropDownArrow = false;
            bloggerToolStripDropDownButton.Visible = !string.IsNullOrEmpty(bloggerUrl);
            facebookToolStripDropDownButton.Image = Resources.Facebook;
            facebookToolStripDropDownButton.ShowDropDownArrow = false;
            facebookToolStripDropDownButton.Visible = !string.IsNullOrEmpty(facebookUrl);
            gmailToolStripDropDownButton.Image = Resources.Gmail;
            gmailToolStripDropDownButton.ShowDropDownArrow = false;
            gmailToolStripDropDownButton.Visible = !string.IsNullOrEmpty(gmailAddress);
            lineToolStripDropDownButton.Image = Resources.Line;
            lineToolStripDropDownButton.ShowDropDownArrow = false;
            lineToolStripDropDownButton.Visible = !string.IsNullOrEmpty(lineUrl);
            telegramToolStripDropDownButton.Image = Resources.Telegram;
            telegramToolStripDropDownButton.ShowDropDownArrow = false;
            telegramToolStripDropDownButton.Visible = !string.IsNullOrEmpty(telegramId);

            int x = Screen.PrimaryScreen.WorkingArea.Width;
            int y = Screen.PrimaryScreen.WorkingArea.Height;
            int w = this.Width;
            int h = this.Height;
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            // This centres the window on the primary screen's working area. For example, a
            // 1920×1040 area and a 530×275 window give the position (695, 382).
            this.Location = new Point(((x - w) / 2), ((y - h) / 2));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = formText;
            this.Icon = appIcon;
            // KeyPreview sends keys to the form first, so Escape works even while the text box has
            // focus.
            this.KeyPreview = true;
            this.TopMost = true;
            // The window stays invisible until Shown, which hides the layout changes made in this
            // handler.
            this.Opacity = 0;
            this.Focus();
        }

        private void FmAppInfo_Shown(object sender, EventArgs e)
        {
            // Shown fires once, when the form is first displayed, so the window becomes visible
            // only after Load has finished.
            this.Opacity = 100;
        }

        private void FmAppInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void ccLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(this.copyrightUrl);
        }

        private void homeToolStripDropDownButton_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(this.homePageUrl);
        }

        private void bloggerToolStripDropDownButton_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(this.bloggerUrl);
        }

        private void facebookToolStripDropDownButton_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(this.facebookUrl);
        }

        private void gmailToolStripDropDownButton_Click(object sender, EventArgs e)
        {
            // The address is appended to a mailto scheme, so the shell opens the default mail
            // handler.
            System.Diagnostics.Process.Start("mailto: " + this.gmailAddress);
        }

        private void lineToolStripDropDownButton_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(this.lineUrl);
        }

        private void telegramToolStripDropDownButton_Click(object sender, EventArgs e)
        {
            // The stored id is appended to the fixed base URL to form the link that opens.
            System.Diagnostics.Process.Start("https://telegram.me/" + this.telegramId);
        }
    }
}
