/*
 * Checks how the form turns the served typhoon-day page into its list: rows grouped by region, the
 * region filter, keeping old data when the page cannot be read, the alert on changed states, and
 * the update check.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TyphoonDayWatcher.Tests
{
    public class TyphoonDayTests : FormTest
    {
        /// <summary>
        /// Three cities whose states differ from the not-on-alert default; the alert test expects
        /// exactly these named.
        /// </summary>
        private static readonly Dictionary<string, string> Stopped = new Dictionary<string, string>
        {
            { "臺北市", "今天停止上班、停止上課。" },
            { "花蓮縣", "今天停止上課，照常上班。" },
            { "金門縣", "照常上班、照常上課。" }
        };

        /// <summary>
        /// Skip(1) drops each item's own text in the blank first column, so a row reads region,
        /// city, state.
        /// </summary>
        private static string[][] Rows(FmTyphoonDayWatcher form)
        {
            return Get<ListView>(form, "listView1").Items.Cast<ListViewItem>()
                .Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(sub => sub.Text).ToArray()).ToArray();
        }

        [Fact]
        public void RefreshListsThePageStatesByRegionWithTheSiteUpdateTime()
        {
            Page = TyphoonPage(Stopped, "2026/09/02 08:05:30");
            FmTyphoonDayWatcher form = Open();
            string[][] rows = Rows(form);

            Assert.Equal(Enum.GetNames(typeof(FmTyphoonDayWatcher.City)), rows.Select(row => row[1]));
            Assert.Equal(new[] { "北部地區", "中部地區", "南部地區", "東部地區", "外島地區" }, rows.Select(row => row[0]).Where(region => region != ""));
            // A region name sits only on its first city's row; starts at 0, 6, 11, 16 and 19 give
            // north 6 cities, central and south 5 each and east 3.
            Assert.Equal(new[] { 0, 6, 11, 16, 19 }, rows.Select((row, index) => row[0] == "" ? -1 : index).Where(index => index >= 0));
            Assert.Equal("今天停止上班、停止上課。", rows[1][2]);
            Assert.Equal("照常上班、照常上課。", rows[21][2]);
            Assert.Equal("尚未列入警戒或設站範圍。", rows[0][2]);
            ListView list = Get<ListView>(form, "listView1");
            // SubItems[3] is the state cell; row 17's stop state is bold, row 21's
            // business-as-usual state is not.
            Assert.True(list.Items[17].SubItems[3].Font.Bold);
            Assert.False(list.Items[21].SubItems[3].Font.Bold);
            ToolStripStatusLabel state = Get<ToolStripStatusLabel>(form, "stateToolStripStatusLabel");
            Pump(() => state.Text != ""); // written by the refresh's continuation on the form's thread
            Assert.StartsWith("網站更新時間：2026-09-02 08:05:30／資料刷新時間：", state.Text);
        }

        [Fact]
        public void RegionViewShowsOnlyThatRegionsCities()
        {
            FmTyphoonDayWatcher form = Open();

            Get<ToolStripComboBox>(form, "viewLocationToolStripComboBox").SelectedItem = "東部地區";
            // The list may be rebuilt only after more messages run, so the test pumps until three
            // rows remain.
            Pump(() => Rows(form).Length == 3);

            Assert.Equal(new[] { "東部地區|宜蘭縣", "|花蓮縣", "|臺東縣" }, Rows(form).Select(row => row[0] + "|" + row[1]));
        }

        [Fact]
        public void AnUnreadablePageKeepsTheListAndLogsTheError()
        {
            Page = TyphoonPage(Stopped);
            FmTyphoonDayWatcher form = Open();
            string[][] before = Rows(form);
            string status = Get<ToolStripStatusLabel>(form, "stateToolStripStatusLabel").Text;

            // A 404 and a page whose table id no longer matches must each leave rows and status
            // untouched and log an exception last.
            foreach (string page in new[] { null, Page.Replace("id=\"Table\"", "id=\"Other\"") })
            {
                Page = page;
                Get<ToolStripMenuItem>(form, "refreshToolStripMenuItem").PerformClick();
                WaitForRefresh(form);

                Assert.Equal(before, Rows(form));
                Assert.Equal(status, Get<ToolStripStatusLabel>(form, "stateToolStripStatusLabel").Text);
                Assert.Contains("Exception", LogLines().Last());
            }
        }

        [Fact]
        public void AChangedStateRingsTheAlertAndNamesExactlyTheChangedCities()
        {
            FmTyphoonDayWatcher form = Open();
            // The form opened on the all-clear page; swapping Page now makes the next refresh see
            // three changed cities.
            Page = TyphoonPage(Stopped);
            // The WMPLib player in this build writes its play request to standard output, which is
            // captured here.
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            string message = null;
            Timer closer = new Timer { Interval = 100 };
            // A timer polls for a box titled TyphoonDayWatcher other than the form, reads its
            // msgbox_text and closes it.
            closer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open != form && open.Text == "TyphoonDayWatcher");
                if (box == null) return;
                closer.Stop();
                message = Get<string>(box, "msgbox_text");
                box.Close();
            };
            closer.Start();
            Console.SetOut(output);
            try
            {
                Get<ToolStripMenuItem>(form, "refreshToolStripMenuItem").PerformClick();
                WaitForRefresh(form);
                Pump(() => message != null);
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Equal("臺北市、花蓮縣、金門縣更新狀態，是否立即查看？", message);
            Assert.Contains("play alertsound.wav 2 time(s) at volume 100", output.ToString());
            Assert.True(new FileInfo("alertsound.wav").Length > 0);
        }

        [Fact]
        public void CheckUpdateKeepsOnlyAnHttpAddressOfANewerVersion()
        {
            AppsInfo = "{\"TyphoonDayWatcher\": {\"version\": \"1.2.0.0\", \"url\": \"http://127.0.0.1/TyphoonDayWatcher.zip\"}}";
            FmTyphoonDayWatcher form = Open();
            Pump(() => Get<ToolStripMenuItem>(form, "downloadLatestToolStripMenuItem").Available);
            object[] version = new object[1];

            Assert.True(Get<ToolStripMenuItem>(form, "downloadLatestToolStripMenuItem").Available);
            // Invoke copies the by-reference version argument back into version[0].
            Assert.True((bool)Call(form, "CheckUpdate", version));
            Assert.Equal("1.2.0.0", version[0]);
            Assert.Equal("http://127.0.0.1/TyphoonDayWatcher.zip", Get<string>(form, "appDownloadUrl"));

            // A file: address is refused and the stored download address is cleared to empty.
            AppsInfo = AppsInfo.Replace("http:", "file:");
            Assert.False((bool)Call(form, "CheckUpdate", version));
            Assert.Equal("", Get<string>(form, "appDownloadUrl"));

            AppsInfo = AppsInfo.Replace("file:", "https:").Replace("1.2.0.0", "1.0.0.0");
            Assert.False((bool)Call(form, "CheckUpdate", version));
        }
    }
}
