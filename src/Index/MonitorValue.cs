using FENTEMEX.Opt.Domain.Control;
using FENTEMEX.Opt.Domain.Model;
using System;

namespace FENTEMEX.Opt.Domain.Index
{
    /// <summary>
    /// Plain holder with no change notification, so edits after binding do not refresh a view;
    /// Level is the monitored risk value.
    /// </summary>
    public class MonitorValue
    {
        /// <summary>
        /// 风控值
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        /// 风控指标名称
        /// </summary>
        public string RiskName { get; set; }

        /// <summary>
        /// 指标视图
        /// </summary>
        public UfkIndexView IndexView { get; set; }
    }
}
