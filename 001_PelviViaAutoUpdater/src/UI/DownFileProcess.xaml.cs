/*
 * Runs a self-updater window. The constructor decodes its Base64 arguments, kills running copies
 * of the calling program and starts a background thread. That thread downloads each named zip
 * package from the remote URL, extracts it and reads its update.xml into the updateinfo list. Once
 * every download succeeds, the collected descriptions are shown and installation runs on the
 * thread pool: each package's App folder is copied into the application directory in ascending
 * version order, and the files each package lists are deleted. The window then deletes the update
 * directory's sibling folders, relaunches the calling program and closes, while a storyboard loop
 * slides a group box back and forth.
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Xml;

namespace PelviVia.AutoUpdater.UI
{
    /// <summary>
    /// DownFileProcess.xaml 的交互逻辑
    /// </summary>
    public partial class DownFileProcess : WindowBase
    {
        /// <summary>
        /// Local folder that receives the downloaded zips. Its temp subfolder holds the extracted
        /// packages, and the other subfolders of its parent are deleted after installation.
        /// </summary>
        private string updateFileDir;
        /// <summary>
        /// Filled by ReadXmlInfo in download order, with one entry per package whose update.xml
        /// parsed. It is read later for the descriptions and for installation.
        /// </summary>
        private List<UpdateInfo> updateinfo = new List<UpdateInfo>();
        /// <summary>
        /// Used as the process name (without extension) when killing, and with ".exe" appended as
        /// the file relaunched from appDir.
        /// </summary>
        private string callExeName;//调用更新的程序名字
        private string appDir;//更新的应用程序文件目录
        private string appName;//更新的应用程序名字

        private string appVersion;
        /// <summary>
        /// Description text built up on worker threads. Dispatched actions copy it into txtDes, and
        /// they read it when they run rather than when they are queued.
        /// </summary>
        private string desc;

        /// <summary>
        /// Each package is fetched from this base plus "/" plus its file name.
        /// </summary>
        private string remoteUrl;
        /// <summary>
        /// Every argument arrives as Base64-encoded UTF-8 text, and updateFiles is a
        /// comma-separated list of package file names. A decoding error or a failed Kill throws out
        /// of the constructor.
        /// </summary>
        public DownFileProcess(string callExeName, string updateFileDir, string appDir, string updateFiles, string remoteUrl)
        {
            InitializeComponent();
            Loaded += DownFileProcess_Loaded;
            //字符编码
            this.callExeName = Encoding.UTF8.GetString(Convert.FromBase64String(callExeName));
            this.updateFileDir = Encoding.UTF8.GetString(Convert.FromBase64String(updateFileDir));
            this.appDir = Encoding.UTF8.GetString(Convert.FromBase64String(appDir));
            this.remoteUrl = Encoding.UTF8.GetString(Convert.FromBase64String(remoteUrl));
            // Killing happens before the download thread starts, so no copy of the program is left
            // running by installation time.
            KillCallingProcess();
            updateFiles = Encoding.UTF8.GetString(Convert.FromBase64String(updateFiles));
            // This must be set before the thread starts, because DownloadStart iterates it; for
            // example, "1.2.0.zip,1.3.0.zip" gives two packages.
            updateFileNames = updateFiles.Split(',');
            // Downloads run on a separate thread so the UI thread stays free for the animation and
            // progress updates.
            Thread t = new Thread(DownloadStart);
            t.Start();
        }

        /// <summary>
        ///  窗体载入，进行动画
        /// </summary>

        void DownFileProcess_Loaded(object sender, RoutedEventArgs e)
        {
            // First leg of the slide: GroupboxArea's Canvas.Left goes from 0 to 500 over 2 s, and
            // its completion starts the return leg.
            var move = new System.Windows.Media.Animation.DoubleAnimation();
            move.From = 0;
            move.To = 500;
            move.Duration = new Duration(TimeSpan.FromSeconds(2));
            System.Windows.Media.Animation.Storyboard.SetTarget(move, GroupboxArea);
            System.Windows.Media.Animation.Storyboard.SetTargetProperty(move, new PropertyPath(Canvas.LeftProperty));

            var s = new System.Windows.Media.Animation.Storyboard();
            s.Completed += story_Completed;
            s.Children.Add(move);
            s.Begin();

        }

        /// <summary>
        /// Completed is an EventHandler, so this overload is the one chained. It slides back from
        /// 500 to 0 and then hands off to storyCompleted, which chains back here, so the box keeps
        /// sliding for as long as the window lives.
        /// </summary>
        void story_Completed(object sender, EventArgs e)
        {
            var move = new System.Windows.Media.Animation.DoubleAnimation();
            move.From = 500;
            move.To = 0;
            move.Duration = new Duration(TimeSpan.FromSeconds(2));
            System.Windows.Media.Animation.Storyboard.SetTarget(move, GroupboxArea);
            System.Windows.Media.Animation.Storyboard.SetTargetProperty(move, new PropertyPath(Canvas.LeftProperty));

            var s = new System.Windows.Media.Animation.Storyboard();
            s.Completed += storyCompleted;
            s.Children.Add(move);
            s.Begin();
        }

        void storyCompleted(object sender, EventArgs e)
        {
            var move = new System.Windows.Media.Animation.DoubleAnimation();
            move.From = 0;
            move.To = 500;
            move.Duration = new Duration(TimeSpan.FromSeconds(2));
            System.Windows.Media.Animation.Storyboard.SetTarget(move, GroupboxArea);
            System.Windows.Media.Animation.Storyboard.SetTargetProperty(move, new PropertyPath(Canvas.LeftProperty));

            var s = new System.Windows.Media.Animation.Storyboard();
            s.Completed += story_Completed;
            s.Children.Add(move);
            s.Begin();
        }

        /// <summary>
        /// This overload runs a single slide from 510 to 0 with no Completed handler, so it does
        /// not continue the loop.
        /// </summary>
        private void story_Completed(object sender, RoutedEventArgs e)
        {
            var move = new System.Windows.Media.Animation.DoubleAnimation();
            move.From = 510;
            move.To = 0;
            move.Duration = new Duration(TimeSpan.FromSeconds(2));
            System.Windows.Media.Animation.Storyboard.SetTarget(move, GroupboxArea);
            System.Windows.Media.Animation.Storyboard.SetTargetProperty(move, new PropertyPath(Canvas.LeftProperty));
            var s = new System.Windows.Media.Animation.Storyboard();
            s.Children.Add(move);
            s.Begin();

        }
        /// <summary>
        /// 根据文件名下载文件
        /// </summary>
        public void DownloadStart()
        {
            //首先下载系统需要更新的文件
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                txtProcess.Text = "正在下载更新文件....";
            }));
            // A failure in any package stops the whole run and nothing is installed. The message
            // shows the innermost exception, such as the network error, not the wrapper thrown by
            // DownloadUpdateFile.
            try
            {
                foreach (var n in updateFileNames)
                {
                    DownloadUpdateFile(n);
                }
            }
            catch (Exception ex)
            {
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    txtProcess.Text = "更新失败：" + ex.GetBaseException().Message;
                }));
                return;
            }

            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                txtProcess.Text = "更新文件下载完成....";
            }));

            // The heading is added only when at least one update.xml was read.
            if (updateinfo.Count > 0)
            {
                desc += "学生考试端自动更新中……\r\n";
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    txtDes.Text = desc;
                }));
            }
            foreach (var us in updateinfo)
            {
                desc += "正在更新(" + us.AppVersion + ")……\r\n";
                desc += us.Desc + "\r\n";

                //提示更新描述信息
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    txtDes.Text = desc;
                }));
            }

            //提示自动更新描述信息
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                txtDes.Text = desc;
            }));

            // Reached only after every package has downloaded and extracted.
            InstallUpdateFiles();
        }

        /// <summary>
        /// 更新文件数组
        /// </summary>
        /// <param name="name">各个更新文件</param>
        public void DownloadUpdateFile(string name)
        {
            string url = remoteUrl + "/" + name;
            WebClient client = new WebClient();
            try
            {
                //下载更新
                string updatefilename = Path.Combine(updateFileDir, name);
                // Progress is reported only when the response gives a total length, since
                // UpdateProgress divides by it.
                client.DownloadProgressChanged += (sender, e) => { if (e.TotalBytesToReceive > 0) this.Dispatcher.BeginInvoke(new Action(() => UpdateProgress(e.BytesReceived, e.TotalBytesToReceive))); };
                // Wait blocks this worker thread until the file is written, so packages download
                // one after another.
                client.DownloadFileTaskAsync(url, updatefilename).Wait();
                string temppath = Path.Combine(updateFileDir, "temp");
                if (!Directory.Exists(temppath))
                {
                    Directory.CreateDirectory(temppath);
                }
                //解压更新文件
                UnZipFile(updatefilename, temppath);

                //读取xml文件中的信息
                string updatepath = Path.Combine(temppath, name.Replace(".zip", "") + "\\update.xml");
                if (File.Exists(updatepath))
                {
                    ReadXmlInfo(updatepath);
                }

            }
            catch (Exception e)
            {
                // Every error is wrapped here, and the caller displays GetBaseException's message,
                // which is the innermost cause.
                throw new Exception("下载更新文件错误", e);
            }
            finally
            {
                client.Dispose();
            }
        }

        /// <summary>
        /// Package file names decoded in the constructor, in the order they are downloaded.
        /// </summary>
        private string[] updateFileNames;
        /// <summary>
        /// 读取更新文件中的配置信息
        /// </summary>
        /// <param name="xmlpath">配置文件的路径</param>
        public void ReadXmlInfo(string xmlpath)
        {

            UpdateInfo us = new UpdateInfo();
            XmlDocument xdoc = new XmlDocument();
            // A null resolver stops the load from fetching external DTDs or entities.
            xdoc.XmlResolver = null;
            try
            {
                xdoc.Load(xmlpath);
                // The root element must be named UpdateInfo; otherwise the package is silently
                // skipped.
                XmlNode xn = xdoc.SelectSingleNode("UpdateInfo");
                if (xn != null)
                {
                    foreach (XmlNode xx in xn)
                    {
                        if (xx.Name == "appname")
                            us.AppName = xx.InnerText;
                        if (xx.Name == "version")
                            us.AppVersion = Version.Parse(xx.InnerText);
                        if (xx.Name == "desc")
                            us.Desc = xx.InnerText;
                        if (xx.Name == "deletefile")
                        {
                            // Each child of deletefile supplies one path, relative to appDir, that
                            // is deleted during installation.
                            XmlNode deleteNode = xn.SelectSingleNode("deletefile");
                            foreach (XmlNode xm in deleteNode)
                            {
                                us.DeleteFiles.Add(xm.InnerText);
                            }
                        }
                    }
                    updateinfo.Add(us);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 进入项目前首先结束掉
        /// </summary>
        public void KillCallingProcess()
        {

            //查找是否已经打开所要执行文件
            Process[] processes = Process.GetProcessesByName(callExeName);
            // GetProcessesByName matches process names without the ".exe" extension.
            if (processes.Length > 0)
            {
                foreach (Process process in processes)
                {
                    process.Kill();
                }
            }
        }

        /// <summary>
        ///  解压更新文件包，复制文件到相对于目录下
        /// </summary>
        public void InstallUpdateFiles()
        {

            // The work runs on a thread pool thread, and controls are changed only through the
            // Dispatcher.
            ThreadPool.QueueUserWorkItem((s) =>
            {

                Action action;
                try
                {
                    //复制目录
                    foreach (var us in updateinfo.OrderBy(u => u.AppVersion))
                    {
                        if (Directory.Exists(Path.Combine(updateFileDir, "temp", us.AppVersion.ToString(), "App")))
                        {
                            CopyDirectory(Path.Combine(updateFileDir, "temp", us.AppVersion.ToString(), "App"), appDir);
                        }

                        //删除文件
                        foreach (string deletefile in us.DeleteFiles)
                        {
                            if (File.Exists(Path.Combine(appDir, deletefile)))
                            {
                                File.Delete(Path.Combine(appDir, deletefile));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A copy or delete failure stops here, before the cleanup and the relaunch.
                    this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        txtProcess.Text = "更新失败：" + ex.GetBaseException().Message;
                    }));
                    return;
                }

                action = () =>
                {
                    try
                    {
                        // parent is updateFileDir cut at its last separator. For X\Update\Pkg,
                        // every other folder in X\Update is deleted, compared case-insensitively.
                        // Any error, including a path without a separator, is swallowed by the
                        // empty catch.
                        string parent = updateFileDir.Substring(0, updateFileDir.LastIndexOf(Path.DirectorySeparatorChar));
                        var dirs = Directory.EnumerateDirectories(parent);
                        foreach (var dir in dirs)
                        {
                            if (!dir.ToLower().Equals(updateFileDir.ToLower()))
                            {
                                Directory.Delete(dir, true);
                            }
                        }

                        this.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            txtProcess.Text = "系统更新完成，正在启动程序，请稍后!";
                            desc += "系统更新完成！";
                            txtDes.Text = desc;
                        }));
                    }
                    catch
                    {
                    }
                };

                // Invoke runs the cleanup synchronously on the UI thread, so it finishes before
                // the pause.
                this.Dispatcher.Invoke(action);

                //启动执行文件
                Thread.Sleep(1500);
                // After a 1.5 s pause for the completion message, the program is relaunched.
                // Dispatcher.Invoke rethrows exceptions from the action here, so a failed start is
                // reported in txtProcess.
                try
                {
                    action = () =>
                    {
                        // The program starts from appDir with appDir as its working directory.
                        // Close is reached only if Process.Start did not throw.
                        string startfilename = Path.Combine(appDir, callExeName + ".exe");
                        //调用命令行启动
                        ProcessStartInfo startInfo = new ProcessStartInfo(startfilename);
                        startInfo.UseShellExecute = true;
                        startInfo.WorkingDirectory = appDir;
                        Process.Start(startInfo);
                        Close();
                    };
                    this.Dispatcher.Invoke(action);
                }
                catch (Exception ex)
                {
                    this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        txtProcess.Text = "启动程序失败：" + ex.Message;
                    }));
                }
            });
        }

        /// <summary>
        /// 解压更新包，解压到与包文件名相同的文件夹下
        /// </summary>
        /// <param name="zipFilePath"></param>
        /// <param name="targetDir">默认解压到此文件下</param>
        private static void UnZipFile(string zipFilePath, string targetDir)
        {
            // The archive's inner folders are recreated under targetDir, so the per-package folder
            // comes from the archive's own top folder, not from the zip name.
            FastZipEvents fastZipEvents = new FastZipEvents();
            FastZip fz = new FastZip(fastZipEvents);
            fz.ExtractZip(zipFilePath, targetDir, "");
        }

        /// <summary>
        /// 更新进度的变化
        /// </summary>
        /// <param name="current"></param>
        /// <param name="total"></param>
        public void UpdateProgress(long current, long total)
        {
            // Called on the UI thread with total above zero. For example, 512 of 2048 bytes gives
            // "25%" and a bar one quarter of bProcess's width.
            string pro = (int)(current * 100.0F / total) + "%";
            txtProcess.Text = pro;
            rectProcess.Width = ((float)current / total) * bProcess.ActualWidth;
        }

        /// <summary>
        /// 文件复制
        /// </summary>
        /// <param name="sourceDirName"></param>
        /// <param name="destDirName"></param>
        public void CopyDirectory(string sourceDirName, string destDirName)
        {
            try
            {
                // A newly created destination takes the source folder's attributes, while an
                // existing one keeps its own.
                if (!Directory.Exists(destDirName))
                {
                    Directory.CreateDirectory(destDirName);
                    File.SetAttributes(destDirName, File.GetAttributes(sourceDirName));
                }

                // The trailing separator lets file names be appended by plain concatenation.
                if (destDirName[destDirName.Length - 1] != Path.DirectorySeparatorChar)
                    destDirName = destDirName + Path.DirectorySeparatorChar;

                string[] files = Directory.GetFiles(sourceDirName);
                foreach (string file in files)
                {
                    File.Copy(file, destDirName + Path.GetFileName(file), true);
                    // Copied files are reset to Normal, clearing read-only and similar flags,
                    // because an overwriting File.Copy fails on a read-only destination.
                    File.SetAttributes(destDirName + Path.GetFileName(file), FileAttributes.Normal);
                }
                string[] dirs = Directory.GetDirectories(sourceDirName);
                foreach (string dir in dirs)
                {
                    // The recursion rebuilds the source's subfolder tree under the destination.
                    CopyDirectory(dir, destDirName + Path.GetFileName(dir));
                }
            }
            catch (Exception e)
            {
                // Each recursion level adds one more wrapper, and the installer shows only the
                // innermost message.
                throw new Exception("复制文件错误", e);
            }
        }
    }
}
