#region using

using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

#endregion using

namespace FENTEMEX.Opt.Domain.Model
{
    /// <summary>
    /// 表格显示的表头
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = true)]
    public class UFKAttribute : Attribute
    {
        /// <summary>
        /// 字典里实体类里的字段名称
        /// </summary>
        public string Filed { get; set; }

        /// <summary>
        /// 字典里实体类里的字段名称显示的中文名称
        /// </summary>
        public string FiledCN { get; set; }

        /// <summary>
        /// 转换器类型
        /// </summary>
        public Type Converter { get; set; }

        /// <summary>
        /// 转换器参数
        /// </summary>
        public object ConverterParameter { get; set; }

        /// <summary>
        /// 列表头的模板键值,该键值对应DataTemplate的x:Key属性,若不需要修改模板,则不设置
        /// </summary>
        public string HeadTempKey { get; set; }

        /// <summary>
        /// 列单元格的模板键值,该键值对应DataTemplate的x:Key属性,若不需要修改模板,则不设置
        /// </summary>
        public string CellTempKey { get; set; }

        /// <summary>
        /// 列表单元格宽度
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// 字典参数是否显示在模型参数报表上
        /// </summary>
        public bool IsReport { get; set; }

        /// <summary>
        /// 字符串格式化,包括TextBlock与TetBox的Text属性
        /// </summary>
        public string StringFormat { get; set; }

        /// <summary>
        /// 隐藏字段在列表里的显示
        /// </summary>
        public bool IsHidden { get; set; }
    }
}
