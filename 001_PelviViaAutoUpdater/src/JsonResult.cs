namespace PelviVia.AutoUpdater
{
    /// <summary>
    /// 更新接口的返回结果
    /// </summary>
    public class JsonResult
    {
        /// <summary>
        /// 状态码，"200" 表示成功
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 返回数据，其内容为 JsonData
        /// </summary>
        public object Datas { get; set; }
    }
}
