namespace FENTEMEX.Opt.Domain.Sdk.Model
{
    /// <summary>
    /// F684729_Pub
    /// </summary>
    public class F684729_Pub
    {
        /// <summary>
        /// 指数代码
        /// </summary>
        public string IndexId { get; set; }
        /// <summary>
        /// 指数名称
        /// </summary>
        public string IndexName { get; set; }
    }
}
