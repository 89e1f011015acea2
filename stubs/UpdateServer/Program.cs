// Stand-in for the update API server, for running the updater here: it is not the real server.
// UpdateServer.exe <port> <folder> listens on 127.0.0.1:<port>. A POST to /api answers with the
// folder's entries as a directory scan gives them ("." and ".." included, each followed by a comma)
// and the URL they are served from; a GET of /packages/<name> serves that file of the folder.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace UpdateServer
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            var prefix = "http://127.0.0.1:" + int.Parse(args[0]) + "/";
            var folder = Path.GetFullPath(args[1]);
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Update API " + prefix + "api, packages of " + folder);
            while (true)
            {
                var context = listener.GetContext();
                var request = context.Request;
                var file = Path.Combine(folder, Path.GetFileName(request.Url.AbsolutePath));
                byte[] body = new byte[0];
                if (request.HttpMethod == "POST" && request.Url.AbsolutePath == "/api")
                {
                    var entries = new[] { ".", ".." }.Concat(Directory.GetFileSystemEntries(folder).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal));
                    var answer = new { Code = "200", Datas = new { Uploadpath = prefix + "packages", Name = string.Concat(entries.Select(name => name + ",")) } };
                    body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
                    context.Response.ContentType = "application/json";
                }
                else if (request.HttpMethod == "GET" && request.Url.AbsolutePath.StartsWith("/packages/") && File.Exists(file))
                {
                    body = File.ReadAllBytes(file);
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
