/*
 * Shared helpers: dictionary lookup in local storage, reading and writing the screen configuration
 * as UfkConfig.xml in the program directory, building grid columns from model attributes, and a
 * captioned message box. GetModelToColumns turns the UFK attributes on a model's properties into
 * the CustomColumn objects that UserDataGrid takes as DefaultColumns.
 */
using FENTEMEX.Opt.Domain.Model;
using HSUCF.WPF.Core;
using HSUF.Framework.Models.LocalStorage;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Xml.Serialization;

namespace FENTEMEX.Opt.Domain
{
    /// <summary>
    /// 消息框类别
    /// </summary>
    public enum MessageBoxEm
    {
        Info,
        Error
    }

    /// <summary>
    /// 公共方法：字典、界面配置、表格列、消息框
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// 界面配置文件，放在程序目录下
        /// </summary>
        private static readonly string UfkConfigFile = Path.Combine(AppContext.BaseDirectory, "UfkConfig.xml");

        /// <summary>
        /// 从本地字典取某个字典项的条目；subEntry为空时取全部
        /// </summary>
        public static List<UfcDictionaryItem> GetDictEntry(string entry, string subEntry)
        {
            return DictionaryStorage.GetItems(entry, subEntry);
        }

        /// <summary>
        /// 读取界面配置；没有配置文件时返回null
        /// </summary>
        public static UfkConfig GetUfkConfig()
        {
            // A missing file gives null, but a file that exists and cannot be read as a UfkConfig
            // makes Deserialize throw InvalidOperationException, which is not caught here.
            if (!File.Exists(UfkConfigFile))
                return null;
            using (var stream = File.OpenRead(UfkConfigFile))
            {
                return (UfkConfig)new XmlSerializer(typeof(UfkConfig)).Deserialize(stream);
            }
        }

        /// <summary>
        /// 保存界面配置
        /// </summary>
        public static bool SetUfkConfig(UfkConfig config)
        {
            try
            {
                // File.Create replaces any existing file; a failure in opening or serialising is
                // logged and returned as false rather than thrown.
                using (var stream = File.Create(UfkConfigFile))
                {
                    new XmlSerializer(typeof(UfkConfig)).Serialize(stream, config);
                }
                return true;
            }
            catch (Exception e)
            {
                UcfContext.LogError(e.Message, "SetUfkConfig");
                return false;
            }
        }

        /// <summary>
        /// 由模型中带UFK标记的属性生成表格列
        /// </summary>
        public static ObservableCollection<CustomColumn> GetModelToColumns(Type type)
        {
            var columns = new ObservableCollection<CustomColumn>();
            // Only public properties are read; those without a UFKAttribute are skipped, and a
            // property's first such attribute is used.
            foreach (var property in type.GetProperties())
            {
                var ufk = property.GetCustomAttributes(typeof(UFKAttribute), false).Cast<UFKAttribute>().FirstOrDefault();
                if (ufk == null)
                    continue;
                // Each column gets its own converter instance; passing nonPublic as true lets a
                // converter with a non-public parameterless constructor be created too.
                var binding = new Binding(property.Name)
                {
                    Converter = ufk.Converter == null ? null : (IValueConverter)Activator.CreateInstance(ufk.Converter, true),
                    ConverterParameter = ufk.ConverterParameter,
                    StringFormat = ufk.StringFormat
                };
                columns.Add(new CustomColumn
                {
                    Filed = ufk.Filed,
                    FiledCN = ufk.FiledCN,
                    Width = ufk.Width,
                    HeadTempKey = ufk.HeadTempKey,
                    CellTempKey = ufk.CellTempKey,
                    StringFormat = ufk.StringFormat,
                    IsHidden = ufk.IsHidden,
                    Binding = binding
                });
            }
            return columns;
        }

        /// <summary>
        /// 弹出消息框
        /// </summary>
        public static void MessageBox(string message, MessageBoxEm kind, MessageBoxButton button)
        {
            // Error gives the 错误 caption with the error icon; any other kind gives 提示 with the
            // information icon.
            System.Windows.MessageBox.Show(message, kind == MessageBoxEm.Error ? "错误" : "提示", button,
                kind == MessageBoxEm.Error ? MessageBoxImage.Error : MessageBoxImage.Information);
        }
    }
}
