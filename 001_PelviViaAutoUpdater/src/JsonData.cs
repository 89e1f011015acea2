namespace PelviVia.AutoUpdater
{
    /// <summary>
    /// 更新文件列表
    /// </summary>
    public class JsonData
    {
        /// <summary>
        /// 更新文件的下载地址
        /// </summary>
        public string Uploadpath { get; set; }

        /// <summary>
        /// 更新文件名，以逗号分隔
        /// </summary>
        public string Name { get; set; }
    }
}
