// Stand-in for the host's HSUF.Framework: the context that the host fills (back-office handler, operator), the
// plug-in entry interface, the model copier and the local dictionary store.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using HSUF.Framework.Models.LocalStorage;
using HSUF.Wpf.Core.Sdk;

namespace HSUF.Framework
{
    /// <summary>Set by the host when an operator logs in.</summary>
    public static class HsufContext
    {
        public static ApiHandler ApiHandler { get; set; }

        public static Operator CurrOpeartor { get; set; }
    }

    public class Operator
    {
        public string OperatorNo { get; set; }

        public int OperatorBranch { get; set; }
    }

    public static class Utility
    {
        /// <summary>Copies each item into a new TTo, property by property where name and type agree.</summary>
        public static IEnumerable<TTo> CastToModel<TFrom, TTo>(IEnumerable<TFrom> items) where TTo : new()
        {
            var pairs = (from s in typeof(TFrom).GetProperties()
                         join t in typeof(TTo).GetProperties() on s.Name equals t.Name
                         where s.CanRead && t.CanWrite && t.PropertyType.IsAssignableFrom(s.PropertyType)
                         select new { s, t }).ToList();
            foreach (var item in items)
            {
                var copy = new TTo();
                pairs.ForEach(p => p.t.SetValue(copy, p.s.GetValue(item)));
                yield return copy;
            }
        }
    }
}

namespace HSUF.Framework.Core.Infrastructure
{
    /// <summary>What the host calls on a plug-in's entry class when it loads the assembly.</summary>
    public interface IInitialize
    {
        void DoInit();

        void LoadResources();
    }
}

namespace HSUF.Framework.Core.MC
{
    public interface IMC2Manager
    {
    }

    public class MC2Manager : IMC2Manager
    {
    }
}

namespace HSUF.Framework.Core.Plugin
{
    public class UfcViewModel
    {
    }
}

namespace HSUF.Framework.Models.LocalStorage
{
    public class UfcDictionaryItem
    {
        public string SubEntry { get; set; }

        public string DictPrompt { get; set; }
    }

    /// <summary>The host's local store of code dictionaries, by dictionary entry.</summary>
    public static class DictionaryStorage
    {
        private static readonly Dictionary<string, List<UfcDictionaryItem>> entries = new Dictionary<string, List<UfcDictionaryItem>>();

        public static void Add(string entry, string subEntry, string dictPrompt)
        {
            lock (entries)
            {
                if (!entries.ContainsKey(entry)) entries[entry] = new List<UfcDictionaryItem>();
                entries[entry].Add(new UfcDictionaryItem { SubEntry = subEntry, DictPrompt = dictPrompt });
            }
        }

        /// <summary>Loads a JSON file of the form { "entry": { "subEntry": "prompt", ... }, ... }.</summary>
        public static void Load(string path)
        {
            var file = JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(path));
            foreach (var entry in file)
                foreach (var item in entry.Value)
                    Add(entry.Key, item.Key, item.Value);
        }

        /// <summary>A copy of the entry's items (only those of subEntry when it is given); none for an unknown entry.</summary>
        public static List<UfcDictionaryItem> GetItems(string entry, string subEntry)
        {
            lock (entries)
            {
                List<UfcDictionaryItem> items;
                return entries.TryGetValue(entry, out items)
                    ? items.Where(i => string.IsNullOrEmpty(subEntry) || i.SubEntry == subEntry).ToList()
                    : new List<UfcDictionaryItem>();
            }
        }
    }
}
