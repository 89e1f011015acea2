/*
 * Shows the download window or quits, depending on the command line.
 */
using System.Windows;
using PelviVia.AutoUpdater.UI;

namespace PelviVia.AutoUpdater
{
    /// <summary>
    /// 启动：AutoUpdater.exe update callExeName updateDir appDir files remoteUrl
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            // Exactly six arguments led by "update" qualify; the other five go to DownFileProcess
            // in order.
            if (e.Args.Length == 6 && e.Args[0] == "update")
            {
                new DownFileProcess(e.Args[1], e.Args[2], e.Args[3], e.Args[4], e.Args[5]).Show();
            }
            else
            {
                // Anything else, including no arguments, quits without a window.
                this.Shutdown();
            }
        }
    }
}
