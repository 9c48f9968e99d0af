/*
 * Runs a window that, on demand or on a timer, downloads an HTML page, reads a two-column table of
 * city and status into a dictionary keyed by City, and shows it in the list grouped and colored by
 * region. refreshToolStripMenuItem_Click drives each cycle: GetTyphoonDayState parses on a pool
 * thread, UpdateListViewData and AddListViewItem marshal rows to the UI thread, CityStatesCompare
 * diffs against cityStatesRecord to raise a sound and a prompt, and a continuation restores the
 * form. cityStatesRecord and isRefreshing are shared between that worker and the view-region
 * handler. Settings live in an INI file in the working directory; Load builds the menus, starts
 * the first refresh and then calls LoadSettings, whose assignments fire the option handlers. A
 * user close only hides the window, and update checks read a JSON document from an apps server.
 */
using HtmlAgilityPack;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using TyphoonDayWatcher.Properties;
using WMPLib;
using DalvoVio.AppInfo;
using DalvoVio.Core;

namespace TyphoonDayWatcher
{
    public partial class FmTyphoonDayWatcher : Form
    {
        /// <summary>
        /// 縣市
        /// </summary>
        public enum City
        {
            /// <summary>
            /// Member order matters in two ways: GetTyphoonDayState seeds its dictionary in this
            /// order, so cities of one region sit next to each other and UpdateListViewData labels
            /// each region once; and each name is matched by exact text against the first cell of
            /// the fetched table through Enum.Parse, so renaming a member stops that city from
            /// being read.
            /// </summary>
            基隆市, 臺北市, 新北市, 桃園市, 新竹市, 新竹縣, 苗栗縣,
            臺中市, 彰化縣, 雲林縣, 南投縣,
            嘉義市, 嘉義縣, 臺南市, 高雄市, 屏東縣,
            宜蘭縣, 花蓮縣, 臺東縣, 澎湖縣, 連江縣, 金門縣
        }
        /// <summary>
        /// Order matches viewLocationToolStripComboBox's items, which Load fills from
        /// Enum.GetValues, so a SelectedIndex is cast straight to Position. The first value, 所有地區,
        /// makes UpdateListViewData skip filtering, and GetPosition never returns it.
        /// </summary>
        public enum Position { 所有地區, 北部地區, 中部地區, 南部地區, 東部地區, 外島地區 }
        /// <summary>
        /// ListView 各行項目的顏色
        /// </summary>
        public enum ListViewItemColor { Prepare, Success, Warning, Failure, Info, Default }
        /// <summary>
        /// Download link kept from the last CheckUpdate: the server's absolute http/https URL, or
        /// empty when the server's URL lacks that form. Read by the download menu item and by the
        /// update prompt.
        /// </summary>
        private string appDownloadUrl = "";
        /// <summary>
        /// Characters trimmed off both ends of the update-time text in GetTyphoonDayState, covering
        /// no-break, ideographic and zero-width spaces as well as the usual ones.
        /// </summary>
        private char[] allWhiteSpace = new char[] //ref：https://docs.microsoft.com/en-us/dotnet/api/system.char.iswhitespace?view=netframework-4.8
        {
            '\u0020',   // space SPACE (03/02)
            '\u1680',   // SPACE MARK OGHAM SPACE MARK
            '\u180e',   // MONGOLIAN VOWEL SEPARATOR
            '\u2000',   // EN QUAD SPACE
            '\u2001',   // EM QUAD SPACE
            '\u2002',   // EN SPACE
            '\u2003',   // EM SPACE
            '\u2004',   // THREE-PER-EM SPACE
            '\u2005',   // FOUR-PER-EM SPACE
            '\u2006',   // SIX-PER-EM SPACE
            '\u2007',   // FIGURE SPACE
            '\u2008',   // PUNCTUATION SPACE
            '\u2009',   // THIN SPACE
            '\u200A',   // HAIR SPACE
            '\u202f',   // NARROW NO-BREAK SPACE
            '\u205f',   // MEDIUM MATHEMATICAL SPACE
            '\u3000',   // IDEOGRAPHIC SPACE
            '\u2028',   // LINE SEPARATOR
            '\u2029',   // PARAGRAPH SEPARATOR
            '\u0009',   // tab
            '\u000a',   // LINE FEED (LF)
            '\u000b',   // LINE TABULATION
            '\u000c',   // FORM FEED (FF)
            '\u000d',   // CARRIAGE RETURN (CR)
            '\u0085',   // NEXT LINE (NEL)
            '\u00a0',   // NO-BREAK SPACE
            '\u200B',   // ZERO WIDTH SPACE
            '\uFEFF' // ZERO WIDTH NO-BREAK SPACE
        };
        /// <summary>
        /// Page to scrape; the TYPHOON_DAY_INFO environment variable, when set, replaces the
        /// built-in address. Read once when the class is first used.
        /// </summary>
        private static readonly string TYPHOON_DAY_INFO = Environment.GetEnvironmentVariable("TYPHOON_DAY_INFO") ?? "https://www.dgpa.gov.tw/typh/daily/nds.html";

        #region DLL
        /// <summary>
        /// Win32 INI write, used by LoadSettings and WriteSettings to store values under the
        /// Settings section of TyphoonDayWatcher.ini in the working directory.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        /// <summary>
        /// Win32 INI read; fills retVal with the key's value, or with def when the key is absent.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        #endregion

        #region 元件/方法
        //記錄網站資訊
        private Dictionary<City, string> cityStatesRecord;
        //暫停資料刷新，避免進入 Invoke 卡死
        bool isRefreshing = false;
        //計時 Timer
        private Timer updateStateTimer = new Timer { Enabled = false };

        /// <summary>
        /// One player reused for every alert; its URL and play count are set on the refresh worker
        /// and play() is called on the UI thread in the refresh continuation.
        /// </summary>
        private WindowsMediaPlayer wMediaPlayer = new WindowsMediaPlayer();
        public FmTyphoonDayWatcher()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 表單載入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FmTyphoonDayWatcher_Load(object sender, EventArgs e)
        {
            //功能選單
            functionToolStripMenuItem.Text = "功能選項";
            functionToolStripMenuItem.Image = Resources.Function;

            //刷新資訊
            refreshToolStripMenuItem.Text = "刷新資訊";
            refreshToolStripMenuItem.Image = Resources.Refresh;

            //顯示地區
            viewLocationToolStripMenuItem.Text = "顯示地區";
            viewLocationToolStripMenuItem.Image = Resources.Location;
            viewLocationToolStripComboBox.Items.Clear();
            viewLocationToolStripComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // Items are added in enum order, so an item's index equals the Position value it
            // names.
            foreach (Position position in Enum.GetValues(typeof(Position)))
                viewLocationToolStripComboBox.Items.Add(position.ToString());

            //自動刷新設定
            autoRefreshToolStripMenuItem.Text = "自動刷新設定";
            autoRefreshToolStripMenuItem.Image = Resources.AutoRefresh;
            autoRefreshToolStripComboBox.Items.Clear();
            autoRefreshToolStripComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // Each entry after the first starts with an hour count followed by a space;
            // autoRefreshToolStripComboBox_SelectedIndexChanged parses that leading number, so
            // "0.5 hrs" becomes 0.5 hours. Index 0 means no timer.
            autoRefreshToolStripComboBox.Items.AddRange(new string[] {
                "不自動刷新",
                "0.1 hr",
                "0.5 hrs",
                "1 hrs",
                "2 hrs",
                "3 hrs",
                "4 hrs",
                "5 hrs",
                "12 hrs",
                "24 hrs",
                "48 hrs",
                "72 hrs"
            });

            //資料更新時提示鈴設定
            updateAlertToolStripMenuItem.Text = "資料更新時提示鈴設定";
            updateAlertToolStripMenuItem.Image = Resources.UpdateAlert;
            updateAlertToolStripComboBox.Items.Clear();
            updateAlertToolStripComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // Each entry after the first starts with a repeat count;
            // refreshToolStripMenuItem_Click takes the part before the space as the number of
            // times the alert sound plays, and index 0 turns alerts off.
            updateAlertToolStripComboBox.Items.AddRange(new string[] {
                "不使用提示鈴",
                "1 次",
                "2 次",
                "3 次",
                "4 次",
                "5 次",
                "10 次",
                "20 次",
                "50 次",
                "100 次"
            });
            // Set before the first refresh below so that refresh reads a valid count; LoadSettings
            // may change it afterwards.
            updateAlertToolStripComboBox.SelectedIndex = 2;

            //Log 設定
            logSettingsToolStripMenuItem.Text = "Log 設定";
            logSettingsToolStripMenuItem.Image = Resources.LogSettings;
            recordLogToolStripMenuItem.Text = "記錄 Log";
            recordLogToolStripMenuItem.Image = Resources.RecordLog;
            // CheckOnClick lets the menu toggle this item; RecordLog reads its Checked state on
            // every call.
            recordLogToolStripMenuItem.CheckOnClick = true;
            viewLogToolStripMenuItem.Text = "檢視 Log";
            viewLogToolStripMenuItem.Image = Resources.ViewLog;
            deleteLogToolStripMenuItem.Text = "刪除 Log";
            deleteLogToolStripMenuItem.Image = Resources.DeleteLog;

            //視窗最上層顯示
            onScreenTopToolStripMenuItem.Text = "視窗最上層顯示";
            onScreenTopToolStripMenuItem.Image = Resources.OnScreenTop;
            onScreenTopToolStripMenuItem.CheckOnClick = true;

            //開機時自動啟動
            startOnSystemBootToolStripMenuItem.Text = "開機時自動啟動";
            startOnSystemBootToolStripMenuItem.Image = Resources.StartOnSystemboot;
            startOnSystemBootToolStripMenuItem.CheckOnClick = true;

            //自動檢查更新
            autoCheckUpdateToolStripMenuItem.Text = "自動檢查更新";
            autoCheckUpdateToolStripMenuItem.Image = Resources.AutoCheckUpdate;
            autoCheckUpdateToolStripMenuItem.CheckOnClick = true;
            checkUpdateToolStripMenuItem.Text = "檢查更新";
            checkUpdateToolStripMenuItem.Image = Resources.CheckUpdate;

            //關於
            aboutToolStripMenuItem.Text = "關於";
            aboutToolStripMenuItem.Image = Resources.About;

            //離開
            exitToolStripMenuItem.Text = "離開";
            exitToolStripMenuItem.Image = Resources.Exit;

            //右鍵選單
            showFormToolStripMenuItem.Text = "顯示表單";
            showFormToolStripMenuItem.Image = Resources.ShowForm;
            aboutToolStripMenuItem1.Text = "關於";
            aboutToolStripMenuItem1.Image = Resources.About;
            exitToolStripMenuItem1.Text = "離開";
            exitToolStripMenuItem1.Image = Resources.Exit;

            // 可下載最新版本！
            downloadLatestToolStripMenuItem.Text = "可下載最新版本！";
            downloadLatestToolStripMenuItem.Image = Resources.DownloadLastest;
            // Stays hidden until autoCheckUpdateToolStripMenuItem_CheckedChanged finds a newer
            // version.
            downloadLatestToolStripMenuItem.Visible = false;

            //NotifyIcon
            notifyIcon1.BalloonTipTitle = "TyphoonDayWatcher";
            notifyIcon1.BalloonTipText = "雙擊或以右鍵開啟選單以檢視表單";
            notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
            notifyIcon1.ContextMenuStrip = contextMenuStrip1;
            notifyIcon1.Text = $"TyphoonDayWatcher-{Generic.GetAppVersion()}";
            notifyIcon1.Icon = Resources.Holiday_x16;
            notifyIcon1.ShowBalloonTip(1500);

            ImageList imageList = new ImageList();
            imageList.Images.Add("Holiday", Resources.Exit);

            //設定 ListView
            listView1.SmallImageList = imageList;
            listView1.Items.Clear();
            listView1.View = View.Details;
            listView1.FullRowSelect = true;
            // The first column has width 0 and shows the item's own Text, which AddListViewItem
            // leaves empty; the visible region, city and state columns map to SubItems 1, 2 and 3.
            listView1.Columns.AddRange(new ColumnHeader[] {
                new ColumnHeader(){ Text = "",     Width = 0   },
                new ColumnHeader(){ Text = "地區", Width = 100, TextAlign = HorizontalAlignment.Center },
                new ColumnHeader(){ Text = "縣市", Width = 100, TextAlign = HorizontalAlignment.Center },
                new ColumnHeader(){ Text = "狀態", Width = 480 }
            });

            //狀態列
            stateToolStripStatusLabel.Text = "";
            // Spring lets the state label take the leftover width of the status strip, pushing the
            // progress bar and link label to the right.
            stateToolStripStatusLabel.Spring = true;
            preparingToolStripProgressBar.Visible = false;
            preparingToolStripProgressBar.Style = ProgressBarStyle.Marquee;
            preparingToolStripProgressBar.MarqueeAnimationSpeed = 20;
            poweredByToolStripStatusLabel.Text = "Powered by Contoso";
            poweredByToolStripStatusLabel.IsLink = true;

            //產生表單
            FormSettings.SetAttributes(this, ContentAlignment.MiddleCenter, FormBorderStyle.Fixed3D,
                Resources.Holiday_x32, false, false, default, "TyphoonDayWatcher 颱風假查詢小幫手");
            //刷新資訊
            refreshToolStripMenuItem_Click(null, null);
            // Runs after the first refresh has started, so that refresh sees no view selection
            // yet; when LoadSettings assigns the view index, the change handler waits for the
            // refresh to end and redraws from the stored record. Its other assignments may fire
            // the auto-refresh, on-top, boot and update-check handlers.
            LoadSettings();
        }

        /// <summary>
        /// 表單關閉前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FmTyphoonDayWatcher_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return; // 關機、登出等仍結束程式並儲存設定
            e.Cancel = true; // 關閉只隱藏表單！
            // The hidden form keeps running: the tray icon's double-click or the tray menu's show
            // item calls Show again, and the exit items end the process.
            Hide();
        }
        /// <summary>
        /// 表單關閉後
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FmTyphoonDayWatcher_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the seven settings before ending through Generic.KillAppProcess;
            // exitToolStripMenuItem_Click runs the same pair.
            WriteSettings();
            Generic.KillAppProcess();
        }
        /// <summary>
        /// 表單按鍵按下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FmTyphoonDayWatcher_KeyDown(object sender, KeyEventArgs e)
        {
            //隱藏表單
            if (e.KeyData == Keys.Escape) Hide();
        }

        #region notifyIcon
        /// <summary>
        /// Shows the hidden form, the same as the tray menu's show item.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Show();
        }

        /// <summary>
        /// 顯示表單
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void showFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Show();
        }
        #endregion

        #region toolStrip

        /// <summary>
        /// 刷新資訊
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // isRefreshing lets viewLocationToolStripComboBox_SelectedIndexChanged wait until
            // cityStatesRecord has been replaced; disabling the form blocks the menus while the
            // worker runs. Both are undone in the UI-thread continuation.
            isRefreshing = true;
            Enabled = false;
            preparingToolStripProgressBar.Visible = true;
            Dictionary<City, string> cityStates = null;
            // Control values are read here on the UI thread, before Task.Run, and captured by the
            // worker.
            Position position = (Position)viewLocationToolStripComboBox.SelectedIndex;
            // Index 0 means no alert; otherwise the number before the space is taken, so "10 次"
            // gives 10 plays.
            int alertTimes = updateAlertToolStripComboBox.SelectedIndex == 0 ? 0 : int.Parse(updateAlertToolStripComboBox.SelectedItem.ToString().Split(' ')[0]);
            string updatedTime = "";
            string messageTxt = "";

            // The worker fetches and compares; the Invoke calls inside UpdateListViewData,
            // AddListViewItem and RecordLog send UI work back to the form's thread.
            Task.Run(() =>
            {
                //取得資訊
                cityStates = GetTyphoonDayState(out updatedTime);
                //檢查網站是否異動
                if (cityStates != null)
                {
                    // A copy is passed because UpdateListViewData removes cities outside the
                    // chosen region from the dictionary it gets, while the full set must remain
                    // for comparison and storage.
                    UpdateListViewData(new Dictionary<City, string>(cityStates), position);
                    RecordLog("Refresh data.");
                }
                // No comparison happens on the first successful fetch, when no record exists yet,
                // or after a failed fetch. Both dictionaries hold every City key because
                // GetTyphoonDayState seeds all of them, so CityStatesCompare can index the record
                // by any key.
                if (cityStates != null && cityStatesRecord != null) //同於紀錄比對
                {
                    //取得異動部分
                    List<City> changedCitys = CityStatesCompare(cityStates);
                    // With alerts off (alertTimes 0) messageTxt stays empty, so neither the sound
                    // nor the message box appears even when cities changed.
                    if (changedCitys.Count > 0 && alertTimes > 0)
                    {
                        // The sound is copied from resources into the working directory once and
                        // reused later; a write failure is swallowed, and the player is pointed at
                        // the file name either way.
                        if (!File.Exists("alertsound.wav"))
                        {
                            try //寫入音檔可能遭致 UnauthorizedAccessException
                            {
                                //載入播放音檔
                                FileStream fileStream = new FileStream("alertsound.wav", FileMode.Create);
                                Resources.AlertSound.CopyTo(fileStream);
                                fileStream.Close();
                            }
                            catch (Exception) { /*不處理這個未事先判斷失誤*/}
                        }
                        // autoStart false keeps the URL assignment from starting playback here;
                        // play() is called in the continuation, and playCount repeats the sound
                        // alertTimes times.
                        wMediaPlayer.URL = "alertsound.wav";
                        wMediaPlayer.settings.autoStart = false;
                        wMediaPlayer.settings.playCount = alertTimes;
                        wMediaPlayer.settings.volume = 100;
                        //更新文字訊息
                        changedCitys.ForEach((city) => 
                        {
                            // Builds the changed city names joined by 、 with nothing after the
                            // last; two changed cities give "基隆市、臺北市".
                            messageTxt += city + (city.Equals(changedCitys.Last()) ? "" : "、");
                        });
                    }

                }
                //網站訊息不存在時用記錄訊息
                if (cityStates != null) cityStatesRecord = cityStates;
            }).ContinueWith((task) => Invoke(new Action(() => 
            {
                // Runs on the UI thread once the worker ends, whether it faulted or not, since
                // ContinueWith is used without options; it clears the busy state set at the start.
                isRefreshing = false;
                Enabled = true;
                preparingToolStripProgressBar.Visible = false;
                if (cityStates != null)
                {
                    // updatedTime comes from the page text and is parsed with DateTime.Parse under
                    // the current culture; the label changes only when the fetch succeeded.
                    stateToolStripStatusLabel.Text = $"網站更新時間：{DateTime.Parse(updatedTime):yyyy-MM-dd HH:mm:ss}／" +
                                                $"資料刷新時間：{DateTime.Now:yyyy-MM-dd HH:mm:ss}";
                }
                // messageTxt is non-empty only when a previous record existed, at least one city
                // changed and alerts are on.
                if (cityStates != null && !string.IsNullOrEmpty(messageTxt))
                {
                    wMediaPlayer.controls.play();
                    if (MessageBox.Show($"{messageTxt}更新狀態，是否立即查看？", "TyphoonDayWatcher", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        Show();
                        Focus();
                        // Setting TopMost to true and then back to the user's choice brings the
                        // window to the front without keeping it above others unless the on-top
                        // option is checked.
                        TopMost = true;
                        TopMost = onScreenTopToolStripMenuItem.Checked;
                    }
                }
            })));
        }

        /// <summary>
        /// 變更檢視地區選項
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void viewLocationToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Read on the UI thread before the task starts; the cast works because the items
            // follow Position order.
            Position position = (Position)viewLocationToolStripComboBox.SelectedIndex;

            Task.Run(() =>
            {
                // Spins until the refresh continuation clears isRefreshing, so the redraw uses the
                // record that refresh stores.
                while (isRefreshing) { /*等待刷新完成*/}
                // Copied again because UpdateListViewData removes filtered cities from its
                // argument, and cityStatesRecord must keep all of them.
                UpdateListViewData(new Dictionary<City, string>(cityStatesRecord), position);
            });
        }

        /// <summary>
        /// 變更網站檢查間隔選項
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autoRefreshToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //清除 Timer
            if (updateStateTimer != null)
            {
                // Detaching Tick from the previous timer stops it from calling
                // updateStateTimer_Tick before the reference is replaced.
                updateStateTimer.Tick -= updateStateTimer_Tick;
                updateStateTimer = null;
            }
            //建立 Timer
            if (autoRefreshToolStripComboBox.SelectedIndex > 0)
            {
                // Interval in milliseconds from the hours in the item text: "0.1 hr" gives 0.1 ×
                // 3,600,000 = 360,000 ms, and "72 hrs" gives 259,200,000 ms, which fits in int.
                updateStateTimer = new Timer
                {
                    Interval = (int)(double.Parse(autoRefreshToolStripComboBox.SelectedItem.ToString().Split(' ')[0]) * 1000 * 60 * 60),
                    Enabled = false
                };
                updateStateTimer.Tick += updateStateTimer_Tick;
                updateStateTimer.Enabled = true;
            }
            // Logged for every selection, including index 0 and the change LoadSettings makes at
            // startup.
            RecordLog($"Convert refresh interval to {autoRefreshToolStripComboBox.SelectedItem.ToString()}");
        }

        /// <summary>
        /// 檢視 Log
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void viewLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the log with the shell's default program for .log files; the relative
            // existence check and the absolute path both resolve against the working directory.
            if (File.Exists("TyphoonDayWatcher.log"))
                Process.Start($"{Environment.CurrentDirectory}\\TyphoonDayWatcher.log");
        }
        /// <summary>
        /// 刪除 Log
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After deletion, the next RecordLog call with recording on starts a new file, since
            // File.AppendAllText creates it.
            if (File.Exists($"{Environment.CurrentDirectory}\\TyphoonDayWatcher.log"))
                File.Delete($"{Environment.CurrentDirectory}\\TyphoonDayWatcher.log");
        }

        /// <summary>
        /// 視窗最上層顯示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onScreenTopToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Also fires when LoadSettings restores the saved value.
            TopMost = onScreenTopToolStripMenuItem.Checked;
        }
        /// <summary>
        /// 開機時自動啟動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void startOnSystemBootToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Values in the current user's Run key start the executable at sign-in; the key is
            // opened writable for the deletes and the set below. The handler also fires when
            // LoadSettings sets Checked, so an enabled entry is rewritten at each start.
            RegistryKey registryS = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true);
            //移除所有版本開機啟動註冊碼
            string[] appVersion = Generic.GetAppVersion().Split('.');
            for (int i = 0; i <= int.Parse(appVersion[0]); i++)
                for (int j = 0; j <= int.Parse(appVersion[1]); j++)
                    for (int k = 0; k <= int.Parse(appVersion[2]); k++)
                        for (int l = 0; l <= int.Parse(appVersion[3]); l++)
                            registryS.DeleteValue($"TyphoonDayWatcher-{i}.{j}.{k}.{l}", false);

            //判斷開機繼續執行
            if (startOnSystemBootToolStripMenuItem.Checked)
                registryS.SetValue($"TyphoonDayWatcher-{Generic.GetAppVersion()}", Application.ExecutablePath, RegistryValueKind.String);
        }
        /// <summary>
        /// 自動檢查更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autoCheckUpdateToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on every change of the check, including the one LoadSettings makes at startup;
            // only the menu item's visibility is touched, through Invoke, since the check runs on
            // a pool thread.
            Task.Run(() =>
            {
                if (CheckUpdate(out string lastestVersion))
                    Invoke(new Action(() => downloadLatestToolStripMenuItem.Visible = true));
            });
        }

        /// <summary>
        /// 檢查更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckUpdate runs on a pool thread; a true result has also stored appDownloadUrl,
            // which a Yes answer opens in the shell.
            Task.Run(() =>
            {
                if (CheckUpdate(out string lastestVersion))
                {
                    if (MessageBox.Show($"發現程式更新版本（{lastestVersion}），是否立即下載？", "TyphoonDayWatcher", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        Process.Start(appDownloadUrl);
                }
                else
                    MessageBox.Show("程式目前為最新版本！", "TyphoonDayWatcher", MessageBoxButtons.OK, MessageBoxIcon.Information);
            });
        }

        /// <summary>
        /// 關於
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown modally, so the main form waits until the about box closes.
            new FmAppInfo
            {
                appName = "TyphoonDayWatcher 颱風假查詢小幫手",
                appVersion = Generic.GetAppVersion(),
                appIcon = Resources.Holiday_x32,
                appImage = Resources.Holiday_x32.ToBitmap(),
                formText = "About"
            }.ShowDialog();
        }

        /// <summary>
        /// 離開
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same save-and-end steps as FmTyphoonDayWatcher_FormClosed, needed here because
            // closing the window only hides it.
            WriteSettings();
            Generic.KillAppProcess();
        }

        /// <summary>
        /// 可下載最新版本！
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void downloadLatestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // appDownloadUrl is set by the CheckUpdate call that makes this item visible.
            Process.Start(appDownloadUrl);
        }

        #endregion

        #region other
        /// <summary>
        /// 更新狀態 Timer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void updateStateTimer_Tick(object sender, EventArgs e)
        {
            // The timer is a Windows Forms timer, so Tick runs on the UI thread and the refresh
            // starts exactly as it does from the menu.
            refreshToolStripMenuItem_Click(null, null); //強制刷新狀態
        }

        /// <summary>
        /// Powered By
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void poweredByToolStripStatusLabel_Click(object sender, EventArgs e)
        {
            // The status-bar link opens the same about box as the menu.
            aboutToolStripMenuItem_Click(null, null);
        }
        #endregion
        #endregion

        #region Methods

        /// <summary>
        /// 更新 ListView 列表資料
        /// </summary>
        /// <param name="cityStates">要執行的部分</param>
        /// <param name="position">範圍</param>
        private void UpdateListViewData(Dictionary<City, string> cityStates, Position position = Position.所有地區)
        {
            // Invoke waits for the clear to finish before AddListViewItem queues new rows with
            // BeginInvoke, so old and new rows do not mix.
            Invoke(new Action(() => listView1.Items.Clear()));
            // Filtering changes the dictionary that was passed in, which is why callers hand in a
            // copy; ToList takes the keys first so removals do not break the loop.
            if (position != Position.所有地區)
                foreach (City city in cityStates.Keys.ToList())
                    if (GetPosition(city) != position)
                        cityStates.Remove(city);
            // positionRecord holds the previous row's region, and the region name is written only
            // when it differs, so each run of same-region cities shows the label on its first row
            // only. With the full list, 基隆市 gets the region text and the next five northern cities
            // get "".
            String positionRecord = "";
            foreach (KeyValuePair<City, string> cityState in cityStates)
            {
                if (!GetPosition(cityState.Key).ToString().Equals(positionRecord))
                {
                    positionRecord = GetPosition(cityState.Key).ToString();
                    AddListViewItem(positionRecord, cityState.Key.ToString(), cityState.Value);
                }
                else AddListViewItem("", cityState.Key.ToString(), cityState.Value);
            }
        }

        /// <summary>
        /// 比較新舊 CityStates 字典的不同部分
        /// </summary>
        /// <param name="cityStates">新的 CityStates 字典</param>
        /// <returns></returns>
        private List<City> CityStatesCompare(Dictionary<City, string> cityStates)
        {
            // Compares each new state string with the stored one by exact text, so any difference
            // counts as a change; the result follows the new dictionary's key order.
            // cityStatesRecord must hold every key of cityStates, which holds because both come
            // from GetTyphoonDayState.
            List<City> changedCitys = new List<City>();
            foreach (City city in cityStates.Keys.ToList())
                if (!cityStates[city].Equals(cityStatesRecord[city]))
                    changedCitys.Add(city);
            return changedCitys;
        }

        /// <summary>
        /// 取得颱風假資訊
        /// </summary>
        /// <param name="updatedTime">網站更新時間</param>
        /// <returns></returns>
        private Dictionary<City, string> GetTyphoonDayState(out string updatedTime)
        {
            //縣市列表
            List<string> cityNames = new List<string>();
            // City names as strings, used both to seed the dictionary and to test whether a table
            // cell names a known city.
            foreach (City city in Enum.GetValues(typeof(City))) cityNames.Add(city.ToString());
            //建立初始字典
            Dictionary<City, string> cityStates = new Dictionary<City, string>();
            // Every city starts with the same default message, so cities absent from the page
            // still get a row and a value to compare.
            cityNames.ForEach(city => cityStates.Add((City)Enum.Parse(typeof(City), city), "無停班停課訊息。"));
            //取得颱風假網站資訊
            try
            {
                HtmlWeb html = new HtmlWeb();
                // Below, the link inside the heading is removed first so the heading's InnerText
                // holds only the label and the time; the time is the part after the first
                // full-width colon, with CR/LF removed and allWhiteSpace trimmed. A missing node
                // or colon throws into the general catch.
                HtmlAgilityPack.HtmlDocument htmlDoc = html.Load(TYPHOON_DAY_INFO);
                //移除更新訊息中的網站連稱
                htmlDoc.DocumentNode.SelectSingleNode("//div[@id='Content']/div[1]/h4/a").Remove();
                //取得更新時間
                updatedTime = htmlDoc.DocumentNode
                    .SelectSingleNode("//div[@id='Content']/div[1]/h4").InnerText
                    .Split('：')[1]
                    .Replace("\r", "")
                    .Replace("\n", "")
                    .Trim(allWhiteSpace);
                //取得縣市狀態
                HtmlNode table = htmlDoc.DocumentNode.SelectSingleNode("//table[@id='Table']");
                // An XPath that starts with // searches from the document root even when called on
                // table, so every tr in the page is visited; a row is used only when its first
                // cell's text is exactly a City name.
                foreach (HtmlNode tr in table.SelectNodes("//tr"))
                {
                    HtmlNodeCollection tds = tr.SelectNodes("./td");
                    // Rows with fewer than two td cells are skipped before ./td[1] and ./td[2] are
                    // read.
                    if (tds == null || tds.Count < 2) continue; //不支援（如只有 th 的標題列）
                    string city = tr.SelectSingleNode("./td[1]").InnerText;
                    string state = tr.SelectSingleNode("./td[2]").InnerText;
                    
                    // Only exact text matches update the seeded entry; a later row naming the same
                    // city overwrites an earlier one.
                    if (cityNames.Contains(city)) cityStates[(City)Enum.Parse(typeof(City), city)] = state;
                }
                return cityStates;
            }
            catch (HtmlWebException hwe)
            {
                // Both catch branches log and return null with updatedTime null; the caller then
                // leaves the list and cityStatesRecord unchanged.
                RecordLog($"Error Network. ({hwe.Message}");
                updatedTime = null;
                return null;
            }
            catch (Exception ex)
            {
                // Any other failure, such as a page whose layout no longer matches the XPath
                // queries, is logged with its exception type.
                RecordLog($"{ex.GetType().FullName} ({ex.Message})");
                updatedTime = null;
                return null;
            }
        }

        /// <summary>
        /// 取得所屬位置
        /// </summary>
        /// <param name="city">縣市名稱</param>
        /// <returns></returns>
        private Position GetPosition(City city)
        {
            // Maps each City to a region; the groups follow the enum's order, which
            // UpdateListViewData relies on to label each region once.
            switch (city)
            {
                case City.基隆市:
                case City.臺北市:
                case City.新北市:
                case City.桃園市:
                case City.新竹市:
                case City.新竹縣:
                    return Position.北部地區;
                case City.苗栗縣:
                case City.臺中市:
                case City.彰化縣:
                case City.雲林縣:
                case City.南投縣:
                    return Position.中部地區;
                case City.嘉義市:
                case City.嘉義縣:
                case City.臺南市:
                case City.高雄市:
                case City.屏東縣:
                    return Position.南部地區;
                case City.宜蘭縣:
                case City.花蓮縣:
                case City.臺東縣:
                    return Position.東部地區;
                case City.澎湖縣:
                case City.連江縣:
                case City.金門縣:
                // default shares the last group, so a City added without a case of its own lands
                // in 外島地區.
                default:
                    return Position.外島地區;
            }
        }

        /// <summary>
        /// 檢查遠端更新
        /// </summary>
        /// <param name="lastestVersion">遠端最新版本</param>
        /// <returns></returns>
        private bool CheckUpdate(out string lastestVersion)
        {
            // The server base address comes from the APPS_SERVER environment variable when set;
            // the JSON at applications/appsInfo.json must hold a TyphoonDayWatcher object with
            // version and url fields.
            var client = new RestClient(Environment.GetEnvironmentVariable("APPS_SERVER") ?? "http://apps.example");
            var request = new RestRequest("applications/appsInfo.json");
            var response = client.Execute(request);
            JToken token = JObject.Parse(response.Content)["TyphoonDayWatcher"];
        
            lastestVersion = token["version"].ToString();

            //取得伺服器端下載連結（僅接受 http/https 網址）
            if (!Uri.TryCreate(token["url"].ToString(), UriKind.Absolute, out Uri downloadUri) || !IsWebScheme(downloadUri))
            {
                // A URL that is not absolute or not http/https clears the stored link and reports
                // no update, even when the version is newer.
                appDownloadUrl = "";
                return false;
            }
            appDownloadUrl = downloadUri.AbsoluteUri;

            return new Version(lastestVersion) > new Version(Generic.GetAppVersion());
        }

        /// <summary>
        /// 判斷網址是否為 http/https
        /// </summary>
        /// <param name="uri">網址</param>
        /// <returns></returns>
        private static bool IsWebScheme(Uri uri)
        {
            // Uri keeps the scheme in lower case, so the comparison covers any spelling of http
            // and https.
            return uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps;
        }

        /// <summary>
        /// 將項目加入 ListView 中
        /// </summary>
        /// <param name="position">地區</param>
        /// <param name="city">城市</param>
        /// <param name="state">狀態</param>
        private void AddListViewItem(string position, string city, string state)
        {
            // UseItemStyleForSubItems false lets each subitem keep its own colors and font;
            // otherwise the item's style would apply to every column.
            ListViewItem lvi = new ListViewItem() { Text = "", UseItemStyleForSubItems = false };
            lvi.SubItems.Add(position);
            lvi.SubItems.Add(city);
            lvi.SubItems.Add(state);
            //依地區修改項目顏色
            foreach (ListViewItem.ListViewSubItem lvsi in lvi.SubItems)
            {
                // city must be a City name, since Enum.Parse throws otherwise; every column of a
                // row gets its region's color pair. No case for 所有地區 is needed because GetPosition
                // never returns it.
                switch (GetPosition((City)Enum.Parse(typeof(City), city))) 
                {
                    case Position.北部地區:
                        lvsi.ForeColor = ColorTranslator.FromHtml("#004085");
                        lvsi.BackColor = ColorTranslator.FromHtml("#cce5ff");
                        break;
                    case Position.中部地區:
                        lvsi.ForeColor = ColorTranslator.FromHtml("#155724");
                        lvsi.BackColor = ColorTranslator.FromHtml("#d4edda");
                        break;
                    case Position.南部地區:
                        lvsi.ForeColor = ColorTranslator.FromHtml("#856404");
                        lvsi.BackColor = ColorTranslator.FromHtml("#fff3cd");
                        break;
                    case Position.東部地區:
                        lvsi.ForeColor = ColorTranslator.FromHtml("#721c24");
                        lvsi.BackColor = ColorTranslator.FromHtml("#f8d7da");
                        break;
                    case Position.外島地區:
                        lvsi.ForeColor = ColorTranslator.FromHtml("#0c5460");
                        lvsi.BackColor = ColorTranslator.FromHtml("#d1ecf1");
                        break;
                }
            }
            // Rows whose state text contains 停止 get bold italic city and state cells, built from
            // the form's Font.
            if (state.Contains("停止"))
            {
                lvi.SubItems[2].Font = new Font(Font, FontStyle.Bold | FontStyle.Italic);
                lvi.SubItems[3].Font = new Font(Font, FontStyle.Bold | FontStyle.Italic);
            }
            // BeginInvoke queues the add without waiting, because this runs on the worker thread;
            // rows appear in call order.
            BeginInvoke(new Action(() => listView1.Items.Add(lvi)));
        }

        /// <summary>
        /// 記錄 Log
        /// </summary>
        /// <param name="contents">記錄內容</param>
        private void RecordLog(string contents)
        {
            // Invoke moves the menu check and the file append onto the UI thread, so calls from
            // the worker and from UI handlers run one at a time. Each line is a local timestamp, "
            // - ", and the text; nothing is written while recording is off.
            Invoke(new Action(() =>
            {
                if (recordLogToolStripMenuItem.Checked)
                    File.AppendAllText($"{Environment.CurrentDirectory}\\TyphoonDayWatcher.log", $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} - {contents}{Environment.NewLine}");
            }));
        }

        /// <summary>
        /// 載入設定值
        /// </summary>
        private void LoadSettings()
        {
            // The existence check uses a relative path and the reads use the absolute one; both
            // resolve in the working directory.
            if (File.Exists("TyphoonDayWatcher.ini"))
            {
                string section = "Settings";
                // One 255-character buffer is reused for every key, and each
                // GetPrivateProfileString call overwrites it.
                StringBuilder sb = new StringBuilder(255);
                GetPrivateProfileString(section, "ViewLocation", "", sb, 255, Environment.CurrentDirectory + "\\TyphoonDayWatcher.ini");
                // Assigning SelectedIndex fires the matching handlers: the view handler redraws
                // after the pending refresh, and the auto-refresh handler builds the timer.
                viewLocationToolStripComboBox.SelectedIndex = int.Parse(sb.ToString());
                GetPrivateProfileString(section, "AutoRefresh", "", sb, 255, Environment.CurrentDirectory + "\\TyphoonDayWatcher.ini");
                autoRefreshToolStripComboBox.SelectedIndex = int.Parse(sb.ToString()); //會觸發 autoRefreshToolStripComboBox_SelectedIndexChanged 事件
                GetPrivateProfileString(section, "UpdateAlert", "", sb, 255, Environment.CurrentDirectory + "\\TyphoonDayWatcher.ini");
                updateAlertToolStripComboBox.SelectedIndex = int.Parse(sb.ToString());
                GetPrivateProfileString(section, "RecordLog", "", sb, 255, Environment.CurrentDirectory + "\\TyphoonDayWatcher.ini");
                // Checked assignments fire CheckedChanged when the value changes: on-top sets
                // TopMost, boot rewrites the Run key, and update check runs a version query.
                recordLogToolStripMenuItem.Checked = bool.Parse(sb.ToString());
                GetPrivateProfileString(section, "OnScreenTop", "", sb, 255, Environment.CurrentDirectory + "\\TyphoonDayWatcher.ini");
                onScreenTopToolStripMenuItem.Checked = bool.Parse(sb.ToString());
                GetPrivateProfileString(section, "StartOnSystemBoot", "", sb, 255, Environment.CurrentDirectory + "\\TyphoonDayWatcher.ini");
                startOnSystemBootToolStripMenuItem.Checked = bool.Parse(sb.ToString());
                GetPrivateProfileString(section, "AutoCheckUpdate", "", sb, 255, Environment.CurrentDirectory + "\\TyphoonDayWatcher.ini");
                autoCheckUpdateToolStripMenuItem.Checked = bool.Parse(sb.ToString());
            }
            else
            {
                //預設值
                viewLocationToolStripComboBox.SelectedIndex = 0;
                // Index 3 is "1 hrs", a 3,600,000 ms timer; alert index 2 is "2 次", two plays.
                autoRefreshToolStripComboBox.SelectedIndex = 3;
                updateAlertToolStripComboBox.SelectedIndex = 2;
                recordLogToolStripMenuItem.Checked = true;
                onScreenTopToolStripMenuItem.Checked = false;
                startOnSystemBootToolStripMenuItem.Checked = true;
                autoCheckUpdateToolStripMenuItem.Checked = true;
                //建立設定檔
                string section = "Settings";
                Dictionary<string, string> defaultDictionary = new Dictionary<string, string>()
                {
                    { "ViewLocation", viewLocationToolStripComboBox.SelectedIndex.ToString() },
                    { "AutoRefresh", autoRefreshToolStripComboBox.SelectedIndex.ToString() },
                    { "UpdateAlert", updateAlertToolStripComboBox.SelectedIndex.ToString() },
                    { "RecordLog", recordLogToolStripMenuItem.Checked.ToString() },
                    { "OnScreenTop", onScreenTopToolStripMenuItem.Checked.ToString() },
                    { "StartOnSystemBoot", startOnSystemBootToolStripMenuItem.Checked.ToString() },
                    { "AutoCheckUpdate", autoCheckUpdateToolStripMenuItem.Checked.ToString() }
                };
                // The defaults are written at once so the next start takes the read branch.
                foreach (KeyValuePair<string, string> item in defaultDictionary)
                    WritePrivateProfileString(section, item.Key, item.Value, Environment.CurrentDirectory + "\\TyphoonDayWatcher.ini");
            }
        }
        /// <summary>
        /// 保存設定值
        /// </summary>
        private void WriteSettings()
        {
            //保存目前值
            string section = "Settings";
            // The same seven keys and formats that LoadSettings reads: indexes as integers and
            // flags as True/False text that bool.Parse accepts.
            Dictionary<string, string> sortDictionary = new Dictionary<string, string>()
            {
                { "ViewLocation", viewLocationToolStripComboBox.SelectedIndex.ToString() },
                { "AutoRefresh", autoRefreshToolStripComboBox.SelectedIndex.ToString() },
                { "UpdateAlert", updateAlertToolStripComboBox.SelectedIndex.ToString() },
                { "RecordLog", recordLogToolStripMenuItem.Checked.ToString() },
                { "OnScreenTop", onScreenTopToolStripMenuItem.Checked.ToString() },
                { "StartOnSystemBoot", startOnSystemBootToolStripMenuItem.Checked.ToString() },
                { "AutoCheckUpdate", autoCheckUpdateToolStripMenuItem.Checked.ToString() }
            };
            //排序方式寫入檔案
            foreach (KeyValuePair<string, string> item in sortDictionary)
                WritePrivateProfileString(section, item.Key, item.Value, Environment.CurrentDirectory + "\\TyphoonDayWatcher.ini");
        }
        #endregion
    }
}
