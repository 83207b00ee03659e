using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using FENTEMEX.Opt.Domain.Model;

namespace FENTEMEX.Opt.Domain.Index
{
    /// <summary>
    /// 风险指标：IndexManage按监控线与级别为它生成表格
    /// </summary>
    public interface IRiskIndex
    {
        /// <summary>
        /// 风险指标ID
        /// </summary>
        int RiskIndexId { get; }

        /// <summary>
        /// 多表头
        /// </summary>
        List<MultiMonitor> MultiMonitors { get; }

        /// <summary>
        /// 双击事件
        /// </summary>
        MouseButtonEventHandler DoubleClick { get; }

        /// <summary>
        /// 右键事件
        /// </summary>
        MouseButtonEventHandler RightButtonDown { get; }

        /// <summary>
        /// 默认列
        /// </summary>
        ObservableCollection<CustomColumn> DefaultColumns { get; }
    }
}
