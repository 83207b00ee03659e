namespace FENTEMEX.Opt.Domain.Converter {
    using System;
    using System.Windows.Data;
    /// <summary>
    /// Maps the risk-message kind to a fixed label; '0' is the asset-account change message.
    /// </summary>
    public class MsgKindConverter:IValueConverter {
        public object Convert(object value,Type targetType,object parameter,System.Globalization.CultureInfo culture) {
            if(value!=null && value.ToString().Equals("0")) {
                return "资产账户变更";
            }
            // A null input or any other kind gives null, not the raw value.
            return null;
        }
        public object ConvertBack(Object value,Type targetType,object parameter,System.Globalization.CultureInfo culture) {
            throw new NotSupportedException();
        }
    }
}
