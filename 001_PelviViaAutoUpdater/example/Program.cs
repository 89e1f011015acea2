/*
 * Passes its first command-line argument, the update API URL in the tests, to
 * Updater.CheckUpdateStatus.
 */
using PelviVia.AutoUpdater;

namespace PelviVia.ExampleHost
{
    /// <summary>
    /// 示例宿主程序：启动时检查更新，AutoUpdater.exe 与本程序在同一目录
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            Updater.CheckUpdateStatus(args[0]);
        }
    }
}
