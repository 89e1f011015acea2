/*
 * Checks a server for newer versions of the running application and starts a separate updater
 * process for them. CheckUpdateStatus calls three steps in order on the shared Instance.
 * GetFileList fetches the response text, and ListObjects collects in UpdateName the package names
 * newer than CurrentVersion and stores the remote path. StartUpdate then launches a copy of
 * AutoUpdater.exe with those values, and does nothing while UpdateName is empty.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using Newtonsoft.Json;

namespace PelviVia.AutoUpdater
{
    public class Updater
    {
        /// <summary>
        /// Created on first read; all steps share this object, so the UpdateName and _remoteUrl set
        /// in one step reach the next.
        /// </summary>
        public static Updater Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new Updater();
                }
                return _instance;
            }
        }
     
        /// <summary>
        /// 查看更新状态
        /// </summary>
        /// <param name="api">接口</param>
        public static void CheckUpdateStatus(string api)
        {
            // Any exception from the request, the JSON parsing or the file and process work ends
            // the check quietly, with no update started.
            try
            {
                var json = Instance.GetFileList(api);
                Instance.ListObjects(json);
                Instance.StartUpdate();
            }
            catch (Exception)
            {           
                
            }
      
        }

        
        private string GetFileList(string api)
        {
            using (HttpContent httpContent = new StringContent(api))
            using (var httpClient = new HttpClient())
            {
                httpContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                using (var response = httpClient.PostAsync(api, httpContent).Result)
                {
                    // Blocks on Result for both the post and the read; a non-success status yields
                    // an empty string.
                    if (response.IsSuccessStatusCode)
                    {
                        return response.Content.ReadAsStringAsync().Result;
                    }
                }
            }
            return string.Empty;
        }
        string _remoteUrl = "";
        private  void ListObjects(string json)
        {
            var data = JsonConvert.DeserializeObject<JsonResult>(json);

            // Only a Code of "200" is handled; Datas is parsed again as JsonData, whose Uploadpath
            // and comma-separated Name are used.
            if (data.Code == "200")
            {
                var fileData= JsonConvert.DeserializeObject<JsonData>(data.Datas.ToString());
                Instance._remoteUrl = fileData.Uploadpath;
                // Trimming the outer commas avoids empty entries at the ends, e.g.
                // ",1.2.0.0.zip,1.3.0.0.zip," gives two names.
                var fileList = fileData.Name.Trim(',').Split(',');
                foreach (var file in fileList)
                {
                    if (file != "." && file != "..")
                        if (Version.TryParse(file.Replace(".zip", ""), out var version) && version > Instance.CurrentVersion)
                        {
                            UpdateName += file + ",";
                        }
                       

                }
            }



           
        }

        string UpdateName = "";
        public bool UpdateFinished = false;
        private static Updater _instance;

        public void StartUpdate()
        {
           
            if (string.IsNullOrEmpty(UpdateName))
            {
                return;
            }

            // Folder of the entry assembly, without a trailing separator.
            string apppath = Assembly.GetEntryAssembly().Location.Substring(0, Assembly.GetEntryAssembly().Location.LastIndexOf(Path.DirectorySeparatorChar));
            string updatepath = Path.Combine(apppath, "Update");

            if (!Directory.Exists(updatepath))
            {
                Directory.CreateDirectory(updatepath);
            }

            // A fresh GUID folder under Update gives each run its own directory, so the updater
            // copy does not run from the application folder.
            var dirname = Guid.NewGuid().ToString();
            updatepath = Path.Combine(updatepath, dirname);

            if (!Directory.Exists(updatepath))
            {
                Directory.CreateDirectory(updatepath);
            }



            string updatepath_updater = Path.Combine(updatepath, "AutoUpdater.exe");
            File.Copy(Path.Combine(apppath, "AutoUpdater.exe"), updatepath_updater, true);


            ProcessStartInfo start = new ProcessStartInfo(updatepath_updater);
            start.UseShellExecute = true;


            var strUpdateFiles = UpdateName.Trim(',');




            start.WorkingDirectory = updatepath_updater.Substring(0, updatepath_updater.LastIndexOf(Path.DirectorySeparatorChar));
            // Each value is UTF-8 then Base64 encoded, so names or paths containing spaces still
            // arrive as single space-separated arguments after "update".
            start.Arguments = "update " +
                Convert.ToBase64String(Encoding.UTF8.GetBytes(this.CallExeName)) + " " +
                Convert.ToBase64String(Encoding.UTF8.GetBytes(updatepath)) + " " +
                Convert.ToBase64String(Encoding.UTF8.GetBytes(apppath)) + " " +
                Convert.ToBase64String(Encoding.UTF8.GetBytes(strUpdateFiles)) + " " +Convert.ToBase64String(Encoding.UTF8.GetBytes(Instance._remoteUrl)) ;
          
            Process.Start(start);
        }

        private string _callExeName;
        public string CallExeName
        {
            get
            {
                if (string.IsNullOrEmpty(this._callExeName))
                {
                    // File name of the entry assembly with ".exe" removed, e.g. "App.exe" gives
                    // "App"; the value is cached after the first read.
                    this._callExeName = Assembly.GetEntryAssembly().Location.Substring(Assembly.GetEntryAssembly().Location.LastIndexOf(Path.DirectorySeparatorChar) + 1).Replace(".exe", "");
                }
                return this._callExeName;
            }
        }


        public virtual Version CurrentVersion
        {
            get
            {
                // Parses the entry assembly's product version; a product version that is not a
                // valid version string throws.
                return new Version(FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductVersion);
            }
        }
        public virtual string CurrentApplicationDirectory
        {
            get
            {
                return Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            }
        }
    }
}
