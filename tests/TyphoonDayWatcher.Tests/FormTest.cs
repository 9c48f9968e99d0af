/*
 * Harness for the form tests: one loopback server, started once per process, answers with whatever
 * the static Page and AppsInfo hold when a request arrives, so a test changes what the form sees
 * by assigning them before a refresh. Parallel runs are off because those fields, the current
 * directory and the environment variables are shared by every test. Tests run the form's messages
 * on their own thread and reach its non-public members by name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TyphoonDayWatcher.Tests
{
    /// <summary>
    /// Each test runs the real form in a folder of its own, with the Run key that stubs/start.sh prepares,
    /// against the typhoon-day page and appsInfo.json that it serves from an HttpListener on 127.0.0.1.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private static HttpListener listener;
        /// <summary>The typhoon-day page that the server answers (null: 404).</summary>
        protected static string Page;
        /// <summary>The update server's appsInfo.json (null: 404).</summary>
        protected static string AppsInfo;
        /// <summary>
        /// Captured before the constructor moves into a temp folder, so Dispose can step back out
        /// before deleting it.
        /// </summary>
        private readonly string previousDirectory = Environment.CurrentDirectory;
        private readonly List<Form> forms = new List<Form>();

        protected FormTest()
        {
            // Only the first test starts the server; later ones reuse it and only reset what it
            // serves.
            if (listener == null) StartServer();
            Page = TyphoonPage(new Dictionary<string, string>());
            AppsInfo = null;
            // Tests read the ini, log and sound files by relative name, so a fresh folder means
            // none exist yet.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            Registry.CurrentUser.CreateSubKey(RunKey).Close();
        }

        private static void StartServer()
        {
            // Port 0 lets the system choose an unused port, which is freed again so HttpListener
            // can claim it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string root = $"http://127.0.0.1:{((IPEndPoint)free.LocalEndpoint).Port}/";
            free.Stop();
            listener = new HttpListener();
            listener.Prefixes.Add(root);
            listener.Start();
            Environment.SetEnvironmentVariable("TYPHOON_DAY_INFO", root + "typh/daily/nds.html");
            Environment.SetEnvironmentVariable("APPS_SERVER", root);
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    // Only the update file's path is told apart; every other path, including the
                    // page address, gets Page.
                    string body = context.Request.Url.AbsolutePath == "/applications/appsInfo.json" ? AppsInfo : Page;
                    // A null field answers 404, which tests use for an unreachable page or update
                    // file.
                    if (body == null) context.Response.StatusCode = 404;
                    else
                    {
                        byte[] bytes = Encoding.UTF8.GetBytes(body);
                        context.Response.ContentType = "text/html; charset=utf-8";
                        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    }
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>A typhoon-day page with the given states; the other cities are not on alert.</summary>
        protected static string TyphoonPage(IDictionary<string, string> states, string updated = "2026/09/01 10:30:00")
        {
            // One row per City name in enum order; a city missing from states gets the
            // not-on-alert text.
            string rows = string.Concat(Enum.GetNames(typeof(FmTyphoonDayWatcher.City)).Select(city =>
                $"<tr><td>{city}</td><td>{(states.TryGetValue(city, out string state) ? state : "尚未列入警戒或設站範圍。")}</td></tr>"));
            return "<html><head><meta charset=\"utf-8\"></head><body><div id=\"Content\"><div>" +
                $"<h4>更新時間：{updated} <a href=\"nds.html\">停止上班上課情形</a></h4></div>" +
                $"<table id=\"Table\"><tr><th>縣市名稱</th><th>停止上班上課情形</th></tr>{rows}</table></div></body></html>";
        }

        /// <summary>Opens the program's main form and waits until its first refresh and its settings have landed.</summary>
        protected FmTyphoonDayWatcher Open()
        {
            FmTyphoonDayWatcher form = new FmTyphoonDayWatcher();
            forms.Add(form);
            form.Show();
            WaitForRefresh(form);
            return form;
        }

        protected static void WaitForRefresh(FmTyphoonDayWatcher form)
        {
            // If the flag never clears, Pump gives up after its default 10 seconds instead of
            // failing.
            Pump(() => !Get<bool>(form, "isRefreshing"));
            Pump(() => false, 300); // the region view and the update check that follow it
        }

        /// <summary>Runs the form's messages until the condition holds.</summary>
        protected static void Pump(Func<bool> until, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until() && DateTime.Now < end)
            {
                // No Application.Run loop is active on the test thread, so DoEvents is what
                // delivers the form's events, timers and continuations.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        protected static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Members).GetValue(target);
        }

        protected static object Call(object target, string name, params object[] arguments)
        {
            return target.GetType().GetMethod(name, Members).Invoke(target, arguments);
        }

        protected static string[] LogLines()
        {
            // A missing log counts as empty, so tests can compare lengths right after deleting it.
            return File.Exists("TyphoonDayWatcher.log") ? File.ReadAllLines("TyphoonDayWatcher.log") : new string[0];
        }

        public void Dispose()
        {
            Pump(() => false, 200);
            forms.ForEach(form => form.Dispose());
            string folder = Environment.CurrentDirectory;
            // The current directory is restored first so the temp folder is no longer in use when
            // it is deleted.
            Environment.CurrentDirectory = previousDirectory;
            Directory.Delete(folder, true);
        }
    }
}
