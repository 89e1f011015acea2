/*
 * Holds the data of one update: the application's name and version, a description, and a list of
 * files to delete, marked serializable.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelviVia.AutoUpdater
{
    /// <summary>
    /// 升级信息
    /// </summary>
    [Serializable]
    public class UpdateInfo
    {
        /// <summary>
        /// 应用程序名称
        /// </summary>
        public string AppName { get; set; }


        /// <summary>
        /// 应用程序版本号
        /// </summary>
        public Version AppVersion { get; set; }

        /// <summary>
        /// 应用程序升级信息描述
        /// </summary>
        private string _desc;
        public string Desc
        {
            get
            {
                return this._desc;
            }
            set
            {
                // Splitting on both CR and LF and dropping empty parts normalises line breaks and
                // removes blank lines, e.g. "a\r\n\r\nb" becomes "a", NewLine, "b"; a null value
                // throws.
                this._desc = string.Join(Environment.NewLine, value.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        /// <summary>
        /// 要删除文档集
        /// </summary>
        public List<string> DeleteFiles { get; set; } = new List<string>();
    }
}
