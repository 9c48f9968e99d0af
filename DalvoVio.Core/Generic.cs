/*
 * Small helpers that return the version string of the calling assembly and end the current process
 * at once.
 */
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DalvoVio.Core
{
    public static class Generic
    {
        /// <summary>
        /// 取得呼叫端應用程式版本（如 1.0.0.0）
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetAppVersion()
        {
            // NoInlining keeps this frame, so GetCallingAssembly names the caller's assembly.
            return Assembly.GetCallingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// 結束應用程式本身的處理序
        /// </summary>
        public static void KillAppProcess()
        {
            Process.GetCurrentProcess().Kill();
        }
    }
}
