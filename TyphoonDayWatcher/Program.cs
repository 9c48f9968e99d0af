/*
 * Shows the watcher form, then runs a message loop tied to no form, so hiding or closing it leaves
 * the loop running.
 */
using System;
using System.Windows.Forms;

namespace TyphoonDayWatcher
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            //表單只在右鍵選單「離開」時結束程式，故不做為 Application 的主表單（Mono 上主表單於載入中停用後無法再啟用）
            new FmTyphoonDayWatcher().Show();
            Application.Run();
        }
    }
}
