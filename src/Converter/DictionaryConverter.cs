/*
 * Turns codes into labels from dictionaries kept on CommContext, for display through bindings. The
 * abstract base stores a delegate rather than a list, so each conversion reads the dictionary as
 * it is at that moment. Each subclass only picks which CommContext dictionary to read.
 * OptcombCodeConverter adds a string entry point for calls from code, and no converter here
 * converts back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using HSUF.Framework.Models.LocalStorage;

namespace FENTEMEX.Opt.Domain.Converter
{
    /// <summary>
    /// Maps a code to its label in a CommContext code dictionary, by matching SubEntry against value.ToString(); null
    /// stays null, and an unknown code or unloaded dictionary shows the raw value.
    /// </summary>
    public abstract class DictionaryConverter : IValueConverter
    {
        /// <summary>
        /// Called on every Convert, so a dictionary that is loaded or replaced after the converter
        /// is made is still seen.
        /// </summary>
        private readonly Func<List<UfcDictionaryItem>> dictionary;

        protected DictionaryConverter(Func<List<UfcDictionaryItem>> dictionary)
        {
            this.dictionary = dictionary;
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value returns before the dictionary is read at all.
            if (value == null)
                return null;
            var items = dictionary();
            // Matching compares strings, so an int 8 or a char '1' matches SubEntry "8" or "1";
            // when a code repeats, the first item wins.
            var item = items == null ? null : items.FirstOrDefault(i => i.SubEntry == value.ToString());
            // On no match the original object comes back, not its string: int 8 with no entry
            // stays int 8.
            return item != null ? item.DictPrompt : value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only one-way use works; any write back through ConvertBack throws
            // NotSupportedException.
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// A parameterless constructor lets a subclass be created from XAML or by
    /// Activator.CreateInstance, as GetModelToColumns does for a UFK converter type.
    /// </summary>
    public class BranchConverter : DictionaryConverter { public BranchConverter() : base(() => CommContext.BranchDict) { } }
    public class ClientGroupConverter : DictionaryConverter { public ClientGroupConverter() : base(() => CommContext.ClientGroupDcit) { } }
    public class CompanyNoConverter : DictionaryConverter { public CompanyNoConverter() : base(() => CommContext.CompanyNoDict) { } }
    public class EntrustBsConverter : DictionaryConverter { public EntrustBsConverter() : base(() => CommContext.EntrustBsDict) { } }
    public class EntrustOcConverter : DictionaryConverter { public EntrustOcConverter() : base(() => CommContext.EntrustOcDict) { } }
    public class EntrustPropConverter : DictionaryConverter { public EntrustPropConverter() : base(() => CommContext.EntrustPropDict) { } }
    public class EntrustSrcConverter : DictionaryConverter { public EntrustSrcConverter() : base(() => CommContext.EntrustSrcDict) { } }
    public class EntrustStatusConverter : DictionaryConverter { public EntrustStatusConverter() : base(() => CommContext.EntrustStatusDict) { } }
    public class EntrustTypeConverter : DictionaryConverter { public EntrustTypeConverter() : base(() => CommContext.EntrustTypeDict) { } }
    public class ExchangeTypeConverter : DictionaryConverter { public ExchangeTypeConverter() : base(() => CommContext.ExchangeTypeDict) { } }
    public class MoneyTypeConverter : DictionaryConverter { public MoneyTypeConverter() : base(() => CommContext.MoneyType) { } }
    public class NoticeStatusConverter : DictionaryConverter { public NoticeStatusConverter() : base(() => CommContext.NoticeStatusDict) { } }
    public class OptBusinessTypeConverter : DictionaryConverter { public OptBusinessTypeConverter() : base(() => CommContext.BusinessType) { } }
    public class OptCoveredFlagConverter : DictionaryConverter { public OptCoveredFlagConverter() : base(() => CommContext.CoveredFlagDict) { } }
    public class OptEntrustWayConverter : DictionaryConverter { public OptEntrustWayConverter() : base(() => CommContext.OpEntrustWayDict) { } }
    public class OptHoldTypeConverter : DictionaryConverter { public OptHoldTypeConverter() : base(() => CommContext.OptholdTypeDict) { } }
    public class OptLabelTypeConverter : DictionaryConverter { public OptLabelTypeConverter() : base(() => CommContext.OptLabelTypeDict) { } }
    public class OptLevelConverter : DictionaryConverter { public OptLevelConverter() : base(() => CommContext.OptLevelDict) { } }
    public class OptRiskDealTypeConverter : DictionaryConverter { public OptRiskDealTypeConverter() : base(() => CommContext.OptRiskDealTypeDict) { } }
    public class OptionTypeConverter : DictionaryConverter { public OptionTypeConverter() : base(() => CommContext.OptionTypeDict) { } }
    public class OptriskTypeConverter : DictionaryConverter { public OptriskTypeConverter() : base(() => CommContext.OptriskTypeDict) { } }
    public class OrganFlagConverter : DictionaryConverter { public OrganFlagConverter() : base(() => CommContext.OrganFlagDict) { } }

    public class OptcombCodeConverter : DictionaryConverter
    {
        public OptcombCodeConverter() : base(() => CommContext.OptcombCodeDict) { }

        /// <summary>
        /// The label of a combination code, or the code itself when the dictionary does not hold it.
        /// </summary>
        public string Convert(string code)
        {
            // Goes through the object Convert, so a null code gives null and an unknown code gives
            // the code back.
            return Convert(code, typeof(string), null, null) as string;
        }
    }
}
