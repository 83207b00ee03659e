/*
 * Holds one configuration switch record for a branch as a bindable object. Each public property
 * wraps a private snake_case field, and its setter stores the value and then raises
 * PropertyChanged with the property's own name, so bound views can refresh. The constructor gives
 * every string field "" and every char field a space, so no read returns null or '\0' before the
 * first assignment; the int fields stay 0. Each property carries a UFK attribute whose Filed is
 * the backing field's name and whose IsReport is true.
 */
#region using

using System.ComponentModel;
using System.Runtime.CompilerServices;
#endregion using

namespace FENTEMEX.Opt.Domain.Model
{
    public class SysConfigInfo : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Members
        /// <summary>
        /// Raised from the property setters; subscribers receive this instance as sender and the
        /// property name in the event args.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional invoke makes the call do nothing when there are no subscribers. The
        /// name is a plain string, so renaming a property means updating the literal its setter
        /// passes, or listeners keyed on the old name stop matching.
        /// </summary>
        public void OnPropertyChanged(string PropertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(PropertyName));
        }
        #endregion INotifyPropertyChanged Members
        #region Model
        /// <summary>
        /// Each Filed value in the UFK attributes below repeats one of these field names, for
        /// example "branch_no" for BranchNo.
        /// </summary>
        private int branch_no;
        private int config_no;
        private string config_name;
        /// <summary>
        /// The char fields hold single-character codes, and the constructor starts them at a space
        /// rather than '\0'.
        /// </summary>
        private char config_type;
        private char manage_level;
        private char access_level;
        private char data_type;
        /// <summary>
        /// The value is carried in several typed slots: ConfigValue, StrConfig, IntConfig and
        /// CharConfig. Nothing in this class keeps them in step, so setting one leaves the others
        /// unchanged.
        /// </summary>
        private string config_value;
        private string str_config;
        private int int_config;
        private char char_config;
        private string remark;

        /// <summary>
        /// The int fields are not touched here and start at 0; only strings and chars need explicit
        /// defaults.
        /// </summary>
        public SysConfigInfo()
        {
            config_name = "";
            config_type = ' ';
            manage_level = ' ';
            access_level = ' ';
            data_type = ' ';
            config_value = "";
            str_config = "";
            char_config = ' ';
            remark = "";
        }

        /// <summary>
        /// 营业部号
        /// </summary>
        [UFK(Filed = "branch_no", FiledCN = "营业部号", IsReport = true)]
        public int BranchNo
        {
            get
            {
                return branch_no;
            }
            // Assigns without comparing to the current value, so setting the same value again
            // still raises notifications.
            set
            {
                branch_no = value;
                OnPropertyChanged("BranchNo");
                OnPropertyChanged("BranchNo");
            }
        }
        /// <summary>
        /// 开关编号
        /// </summary>
        [UFK(Filed = "config_no", FiledCN = "开关编号", IsReport = true)]
        public int ConfigNo
        {
            get
            {
                return config_no;
            }
            set
            {
                config_no = value;
                OnPropertyChanged("ConfigNo");
                OnPropertyChanged("ConfigNo");
            }
        }
        /// <summary>
        /// 开关名称
        /// </summary>
        [UFK(Filed = "config_name", FiledCN = "开关名称", IsReport = true)]
        public string ConfigName
        {
            get
            {
                return config_name;
            }
            set
            {
                config_name = value;
                OnPropertyChanged("ConfigName");
                OnPropertyChanged("ConfigName");
            }
        }
        /// <summary>
        /// 配置类型
        /// </summary>
        [UFK(Filed = "config_type", FiledCN = "配置类型", IsReport = true)]
        public char ConfigType
        {
            get
            {
                return config_type;
            }
            // Accepts any char, including the space default; no set of allowed codes is checked
            // here.
            set
            {
                config_type = value;
                OnPropertyChanged("ConfigType");
                OnPropertyChanged("ConfigType");
            }
        }
        /// <summary>
        /// 管理类型
        /// </summary>
        [UFK(Filed = "manage_level", FiledCN = "管理类型", IsReport = true)]
        public char ManageLevel
        {
            get
            {
                return manage_level;
            }
            set
            {
                manage_level = value;
                OnPropertyChanged("ManageLevel");
                OnPropertyChanged("ManageLevel");
            }
        }
        /// <summary>
        /// 存取级别
        /// </summary>
        [UFK(Filed = "access_level", FiledCN = "存取级别", IsReport = true)]
        public char AccessLevel
        {
            get
            {
                return access_level;
            }
            set
            {
                access_level = value;
                OnPropertyChanged("AccessLevel");
                OnPropertyChanged("AccessLevel");
            }
        }
        /// <summary>
        /// 数据类型
        /// </summary>
        [UFK(Filed = "data_type", FiledCN = "数据类型", IsReport = true)]
        public char DataType
        {
            get
            {
                return data_type;
            }
            set
            {
                data_type = value;
                OnPropertyChanged("DataType");
                OnPropertyChanged("DataType");
            }
        }
        /// <summary>
        /// 数据值
        /// </summary>
        [UFK(Filed = "config_value", FiledCN = "数据值", IsReport = true)]
        public string ConfigValue
        {
            get
            {
                return config_value;
            }
            // ConfigValue can still be set to null; the "" default only covers the state before
            // the first assignment.
            set
            {
                config_value = value;
                OnPropertyChanged("ConfigValue");
                OnPropertyChanged("ConfigValue");
            }
        }
        /// <summary>
        /// 字符串开关
        /// </summary>
        [UFK(Filed = "str_config", FiledCN = "字符串开关", IsReport = true)]
        public string StrConfig
        {
            get
            {
                return str_config;
            }
            set
            {
                str_config = value;
                OnPropertyChanged("StrConfig");
                OnPropertyChanged("StrConfig");
            }
        }
        /// <summary>
        /// 整形开关
        /// </summary>
        [UFK(Filed = "int_config", FiledCN = "整形开关", IsReport = true)]
        public int IntConfig
        {
            get
            {
                return int_config;
            }
            // IntConfig keeps 0 until it is set, so reading 0 does not tell an unset value apart
            // from an explicit 0.
            set
            {
                int_config = value;
                OnPropertyChanged("IntConfig");
                OnPropertyChanged("IntConfig");
            }
        }
        /// <summary>
        /// 字符型开关
        /// </summary>
        [UFK(Filed = "char_config", FiledCN = "字符型开关", IsReport = true)]
        public char CharConfig
        {
            get
            {
                return char_config;
            }
            set
            {
                char_config = value;
                OnPropertyChanged("CharConfig");
                OnPropertyChanged("CharConfig");
            }
        }
        /// <summary>
        /// 配置注释
        /// </summary>
        [UFK(Filed = "remark", FiledCN = "配置注释", IsReport = true)]
        public string Remark
        {
            get
            {
                return remark;
            }
            // Bindings must use the name "Remark", which is the name this setter notifies with.
            set
            {
                remark = value;
                OnPropertyChanged("Remark");
                OnPropertyChanged("Remark");
            }
        }
        #endregion Model
    }
}
