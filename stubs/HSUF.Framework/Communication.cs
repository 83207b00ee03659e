// Stand-in for the host's HSUCF.Communication: a packer that records fields row by row and an unpacker that reads
// them back by name. The byte layout is this stand-in's own, not the real wire format.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace HSUCF.Communication
{
    public enum PackType { PT_INT, PT_STRING, PT_CHAR, PT_DOUBLE, PT_RAW }

    public static class HsConst
    {
        public const sbyte FIELD_TYPE_INT = (sbyte)'I';
        public const sbyte FIELD_TYPE_STR = (sbyte)'S';
        public const sbyte FIELD_TYPE_CHAR = (sbyte)'C';
    }

    public interface IT2Packer
    {
        void AddField(string name, sbyte type, object value);
        void AddField(string name, sbyte type, int width, object value);
        void AddField(string name, PackType type, object value);
        void AddField(string name, PackType type, int width, object value);
        byte[] PackerBuffer { get; }
    }

    public interface IT2UnPacker
    {
        int GetInt(string name);
        string GetStr(string name);
        char GetChar(string name);
        double GetDouble(string name);
        byte[] GetRaw(string name);
        bool IsEOF { get; }
        void Next();
    }

    /// <summary>Records fields in rows; the value's own type (int, string, char, double, byte[]) decides its encoding.</summary>
    public class T2Packer : IT2Packer
    {
        private readonly List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();

        public void AddField(string name, sbyte type, object value)
        {
            if (rows.Count == 0) NewRow();
            rows[rows.Count - 1][name] = value;
        }
        public void AddField(string name, sbyte type, int width, object value) { AddField(name, type, value); }
        public void AddField(string name, PackType type, object value) { AddField(name, (sbyte)0, value); }
        public void AddField(string name, PackType type, int width, object value) { AddField(name, (sbyte)0, value); }

        /// <summary>Starts a new row; later fields go into it. The first field starts the first row.</summary>
        public void NewRow() { rows.Add(new Dictionary<string, object>()); }

        /// <summary>The fields of the first row.</summary>
        public IReadOnlyDictionary<string, object> Fields { get { return rows.Count > 0 ? rows[0] : new Dictionary<string, object>(); } }

        public byte[] PackerBuffer
        {
            get
            {
                var stream = new MemoryStream();
                using (var writer = new BinaryWriter(stream, Encoding.UTF8))
                {
                    writer.Write(rows.Count);
                    foreach (var row in rows)
                    {
                        writer.Write(row.Count);
                        foreach (var pair in row)
                        {
                            writer.Write(pair.Key);
                            switch (pair.Value)
                            {
                                case int i: writer.Write('I'); writer.Write(i); break;
                                case char c: writer.Write('C'); writer.Write(c); break;
                                case double d: writer.Write('D'); writer.Write(d); break;
                                case byte[] raw: writer.Write('R'); writer.Write(raw.Length); writer.Write(raw); break;
                                default: writer.Write('S'); writer.Write(Convert.ToString(pair.Value, CultureInfo.InvariantCulture) ?? ""); break;
                            }
                        }
                    }
                }
                return stream.ToArray();
            }
        }
    }

    /// <summary>Reads rows by field name; a field the row lacks reads as 0, "" or '\0'.</summary>
    public class T2UnPacker : IT2UnPacker
    {
        private readonly List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
        private int index;

        public T2UnPacker(byte[] data)
        {
            using (var reader = new BinaryReader(new MemoryStream(data), Encoding.UTF8))
            {
                for (int r = reader.ReadInt32(); r > 0; r--)
                {
                    var row = new Dictionary<string, object>();
                    for (int f = reader.ReadInt32(); f > 0; f--)
                    {
                        string name = reader.ReadString();
                        switch (reader.ReadChar())
                        {
                            case 'I': row[name] = reader.ReadInt32(); break;
                            case 'C': row[name] = reader.ReadChar(); break;
                            case 'D': row[name] = reader.ReadDouble(); break;
                            case 'R': row[name] = reader.ReadBytes(reader.ReadInt32()); break;
                            default: row[name] = reader.ReadString(); break;
                        }
                    }
                    rows.Add(row);
                }
            }
        }

        private object Get(string name)
        {
            object value;
            return !IsEOF && rows[index].TryGetValue(name, out value) ? value : null;
        }

        public string GetStr(string name) { return Convert.ToString(Get(name), CultureInfo.InvariantCulture) ?? ""; }

        public int GetInt(string name)
        {
            object value = Get(name);
            int result;
            return value is string ? (int.TryParse((string)value, out result) ? result : 0) : Convert.ToInt32(value ?? 0, CultureInfo.InvariantCulture);
        }

        public double GetDouble(string name)
        {
            object value = Get(name);
            double result;
            return value is string ? (double.TryParse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : 0) : Convert.ToDouble(value ?? 0, CultureInfo.InvariantCulture);
        }

        public char GetChar(string name)
        {
            object value = Get(name);
            if (value is char) return (char)value;
            string text = GetStr(name);
            return text.Length > 0 ? text[0] : '\0';
        }

        public byte[] GetRaw(string name) { return Get(name) as byte[] ?? new byte[0]; }

        public bool IsEOF { get { return index >= rows.Count; } }

        public void Next() { index++; }
    }

    public interface IMC2SubscribeParameter
    {
        string TopicName { get; }
        void SetFilter(string field, string value);
    }

    public class MC2SubscribeParameter : IMC2SubscribeParameter
    {
        public string TopicName { get; set; }

        /// <summary>Field and value pairs that a published packet's first row must carry.</summary>
        public Dictionary<string, string> Filters { get; } = new Dictionary<string, string>();

        public void SetFilter(string field, string value) { Filters[field] = value; }
    }

    public delegate void PublishedEventHandler(int subscribeID, byte[] data, SubscribeRecvData appendData);

    public interface IMC2Subscriber
    {
        event PublishedEventHandler OnPublished;
        bool HasSubscribed(string topicName);
        int Subscribe(IMC2SubscribeParameter parameter, uint timeOut);
        void CancelSubscribe(int subscribeId);
    }

    /// <summary>What the bus hands on beside a published packet; it carries nothing here.</summary>
    public class SubscribeRecvData
    {
    }

    /// <summary>An ESB message that a request may carry; nothing here reads it.</summary>
    public class T2ESBMessage
    {
    }
}
