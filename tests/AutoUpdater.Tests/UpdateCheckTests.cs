/*
 * Runs the example host under Mono against a local update API and judges the outcome only from
 * disk: an update counts as started when host/Update holds just AutoUpdater.exe inside a
 * GUID-named folder. Each test gets a temporary root with copies of both executables and a
 * packages folder; Dispose kills the server and deletes the root.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace PelviVia.AutoUpdater.Tests
{
    /// <summary>
    /// Updater.CheckUpdateStatus as the example host (version 1.0.0.0) calls it, run under Mono.
    /// </summary>
    public class UpdateCheckTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own GUID-named root.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly string hostDir;
        private readonly string packages;
        /// <summary>
        /// Stays null in the test that answers with its own listener, which Dispose allows for.
        /// </summary>
        private Process server;

        public UpdateCheckTests()
        {
            hostDir = Path.Combine(root, "host");
            packages = Path.Combine(root, "packages");
            Directory.CreateDirectory(hostDir);
            Directory.CreateDirectory(packages);
            foreach (var exe in new[] { "ExampleHost.exe", "AutoUpdater.exe" })
            {
                // Copying from the test output folder puts the host beside AutoUpdater.exe, and
                // any Update folder it makes lands inside the root.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe), Path.Combine(hostDir, exe));
            }
        }

        private string UpdateDir => Path.Combine(hostDir, "Update");

        [Fact]
        public void NewerPackageCopiesAndStartsTheUpdaterFromAnUpdateFolder()
        {
            // Only the name matters: 1.0.1 is newer than the host's 1.0.0.0.
            File.WriteAllBytes(Path.Combine(packages, "1.0.1.zip"), new byte[0]);
            RunHost(StartServer());

            var updater = Assert.Single(Directory.GetFiles(UpdateDir, "*", SearchOption.AllDirectories));
            Assert.Equal("AutoUpdater.exe", Path.GetFileName(updater));
            Assert.True(Guid.TryParse(Path.GetFileName(Path.GetDirectoryName(updater)), out _));
        }

        [Fact]
        public void PackageNoNewerThanTheHostStartsNothing()
        {
            // A package at the host's own version must not count as newer.
            File.WriteAllBytes(Path.Combine(packages, "1.0.0.0.zip"), new byte[0]);
            RunHost(StartServer());

            Assert.False(Directory.Exists(UpdateDir));
        }

        [Fact]
        public void AnswerWhoseCodeIsNot200StartsNothing()
        {
            var api = "http://127.0.0.1:" + FreePort() + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(api);
            listener.Start();
            Task.Run(() =>
            {
                var context = listener.GetContext();
                // The package 9.0.0 would be newer, so only the "500" code can be what stops the
                // update.
                var body = Encoding.UTF8.GetBytes("{\"Code\":\"500\",\"Datas\":{\"Uploadpath\":\"" + api + "\",\"Name\":\"9.0.0.zip,\"}}");
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            });
            RunHost(api);
            listener.Close();

            Assert.False(Directory.Exists(UpdateDir));
        }

        private string StartServer()
        {
            var port = FreePort();
            server = Mono(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateServer.exe"), port + " \"" + packages + "\"");
            // Polls up to 100 times, 100 ms apart, for about ten seconds, until the server accepts
            // a TCP connection; running out of tries throws nothing.
            for (var tries = 0; tries < 100; tries++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    break;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            return "http://127.0.0.1:" + port + "/api";
        }

        private void RunHost(string api)
        {
            var host = Mono(Path.Combine(hostDir, "ExampleHost.exe"), api);
            // The host must exit within 60 seconds; its exit code is not checked.
            Assert.True(host.WaitForExit(60000));
        }

        private static Process Mono(string exe, string arguments)
        {
            var start = new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments);
            start.UseShellExecute = false;
            return Process.Start(start);
        }

        private static int FreePort()
        {
            // Port 0 lets the OS choose a free loopback port, released at once for the server or
            // listener to claim.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Dispose()
        {
            if (server != null && !server.HasExited)
            {
                server.Kill();
            }
            Directory.Delete(root, true);
        }
    }
}
