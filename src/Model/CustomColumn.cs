/*
 * Describes one DataGrid column as an observable object: a field name, English and Chinese
 * captions, width, header and cell template keys, a format string, a WPF binding and a hidden
 * flag. Each setter stores its value and then raises a change notification for its own property,
 * so a bound UI can follow edits.
 */
using HSUCF.WPF.Core;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Data;
using System.Xml.Serialization;

namespace FENTEMEX.Opt.Domain.Model
{
    /// <summary>
    /// DataGrid列定义实体类
    /// </summary>
    public class CustomColumn : ObservableObject
    {
        /// <summary>
        /// The name and template-key fields start as empty strings, while string_format and binding
        /// start as null, so readers see both forms on a new instance.
        /// </summary>
        private string filed = "";

        private string filedEN = "";

        private string filedCN = "";

        /// <summary>
        /// Width begins at 0 and takes any double, with no range check.
        /// </summary>
        private double width;

        private string headTempKey = "";

        private string cellTempKey = "";

        private string string_format;

        /// <summary>
        /// Holds a WPF BindingBase as assigned; this class only stores and returns it.
        /// </summary>
        private BindingBase binding;

        /// <summary>
        /// Defaults to false, so a new column is not marked hidden.
        /// </summary>
        private bool ishidden;

        /// <summary>
        /// 字段名
        /// </summary>
        public string Filed
        {
            get { return filed; }
            // Each setter notifies every time, even when the new value equals the old one.
            set
            {
                filed = value;
                // Passing a lambda instead of a string literal lets the compiler check that the
                // named property exists, so a rename cannot leave a stale name here.
                RaisePropertyChanged(() => Filed);
            }
        }

        /// <summary>
        /// 字段英文名
        /// </summary>
        public string FiledEN
        {
            get { return filedEN; }
            set
            {
                filedEN = value;
                RaisePropertyChanged(() => FiledEN);
            }
        }

        /// <summary>
        ///  字段中文名
        /// </summary>
        public string FiledCN
        {
            get { return filedCN; }
            set
            {
                filedCN = value;
                RaisePropertyChanged(() => FiledCN);
            }
        }

        /// <summary>
        /// 宽度
        /// </summary>
        public double Width
        {
            get { return width; }
            set
            {
                width = value;
                RaisePropertyChanged(() => Width);
            }
        }

        /// <summary>
        /// 表头模板
        /// </summary>
        public string HeadTempKey
        {
            get { return headTempKey; }
            set
            {
                headTempKey = value;
                RaisePropertyChanged(() => HeadTempKey);
            }
        }

        /// <summary>
        /// 单元格模板
        /// </summary>
        public string CellTempKey
        {
            get { return cellTempKey; }
            set
            {
                cellTempKey = value;
                RaisePropertyChanged(() => CellTempKey);
            }
        }

        /// <summary>
        /// 字段格式化
        /// </summary>
        public string StringFormat
        {
            get { return string_format; }
            set
            {
                // Stored as given; nothing here checks that the text is a valid format pattern.
                string_format = value;
                RaisePropertyChanged(() => StringFormat);
            }
        }

        /// <summary>
        /// 列绑定信息
        /// </summary>
        public BindingBase Binding
        {
            get { return binding; }
            set
            {
                binding = value;
                RaisePropertyChanged(() => Binding);
            }
        }

        /// <summary>
        /// 是否隐藏
        /// </summary>
        public bool IsHidden
        {
            get { return ishidden; }
            set
            {
                ishidden = value;
                RaisePropertyChanged(() => IsHidden);
            }
        }
    }
}
