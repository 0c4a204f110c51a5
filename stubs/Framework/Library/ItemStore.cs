// Stand-in for the DTM framework (DRAVEVIO.DTM500.Library): the device description and the item store of
// one DTM object, loaded from the data files of the DTM (all files of a folder are loaded):
//
//   Data/Items/*.csv       one item a line: Name;Type;Default;Options;Min;Max;Group
//                          Type: UInt | Int | Float | Double | Bool | String | Octets | Date | Enum
//                          Default: value text (invariant culture); Octets: text (stored as int[] of char codes)
//                          or codes "65,66"; Date: "dd.MM.yyyy" (stored as int[] {day, month, year-1900}).
//                          Options (Enum): 0=RES_KEY|1=RES_KEY2 or @ENUM_TABLE_NAME. Min/Max: a number, the name of
//                          the item whose value is the limit (the DTM checks its value, the transmitter its own), or empty.
//                          Group: empty, a group number (5 = the frame's item list changes with it) and/or the word
//                          "local" (an item of the DTM only, not of the device: READ */WRITE * skip it), e.g. "local,5".
//                          '#' starts a comment line. A name defined twice: the first wins.
//   Data/EnumTables/*.csv  ENUM_NAME;0=RES_KEY|1=RES_KEY2|...
//   Data/Sequences/*.txt   see Sequences.cs.   Data/Strings/*.txt  see ResourceServer.cs.
//   Data/Dtm.settings      key=value lines, see Dtm.cs.
// Items whose name starts with "&&" are private items of the framework (never in the device).
// Every item has a value (the DTM's data set) and a shadow (the device value as last read; null before the first read).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public class ItemDefinition
    {
        public string Name;
        public DataTypeId Type;
        public string TypeName;
        public object Default;
        public IList<KeyValuePair<int, string>> Options = new List<KeyValuePair<int, string>>();
        public string EnumTable;
        public double? Min;
        public double? Max;
        public string MinItem;
        public string MaxItem;
        public string Group;

        internal int GroupHandle
        {
            get
            {
                int g;
                foreach (string part in (Group ?? "").Split(','))
                    if (int.TryParse(part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out g))
                        return g;
                return 0;
            }
        }

        /// <summary>True for items the transmitter holds (not private, not local, not sequence/record items).</summary>
        internal bool IsDeviceItem
        {
            get
            {
                return !Name.StartsWith("&&", StringComparison.Ordinal) && TypeName != "Sequence" && TypeName != "Record"
                    && !(Group ?? "").Split(',').Any(p => p.Trim() == "local");
            }
        }
    }

    internal class ItemSlot
    {
        public ItemDefinition Def;
        public int Handle;
        public object Value;
        public object Shadow;
    }

    /// <summary>Definitions, enum tables and values of one DTM object.</summary>
    internal class ItemStore
    {
        private readonly Dictionary<string, ItemSlot> _byName = new Dictionary<string, ItemSlot>(StringComparer.Ordinal);
        private readonly List<ItemSlot> _byHandle = new List<ItemSlot> { null };
        private readonly Dictionary<string, string> _enumTables = new Dictionary<string, string>(StringComparer.Ordinal);
        private readonly object _lock = new object();

        /// <summary>Raised after a value (shadow=false) or shadow (shadow=true) changed: (slot, shadow).</summary>
        public event Action<ItemSlot, bool> Changed;

        public ItemStore(string dataFolder)
        {
            foreach (string line in ReadLines(Path.Combine(dataFolder, "EnumTables"), "*.csv"))
            {
                int sep = line.IndexOf(';');
                if (sep > 0 && !_enumTables.ContainsKey(line.Substring(0, sep).Trim()))
                    _enumTables.Add(line.Substring(0, sep).Trim(), line.Substring(sep + 1).Trim());
            }
            foreach (string line in ReadLines(Path.Combine(dataFolder, "Items"), "*.csv"))
            {
                string[] f = line.Split(';');
                if (f[0].Trim().Length == 0 || _byName.ContainsKey(f[0].Trim()))
                    continue;
                Add(Parse(f));
            }
        }

        internal static IEnumerable<string> ReadLines(string folder, string pattern)
        {
            if (!Directory.Exists(folder))
                yield break;
            foreach (string file in Directory.GetFiles(folder, pattern).OrderBy(f => f, StringComparer.Ordinal))
                foreach (string raw in File.ReadAllLines(file))
                {
                    string line = raw.Trim();
                    if (line.Length > 0 && !line.StartsWith("#", StringComparison.Ordinal))
                        yield return line;
                }
        }

        private ItemDefinition Parse(string[] f)
        {
            Func<int, string> at = i => i < f.Length ? f[i].Trim() : "";
            var def = new ItemDefinition { Name = at(0), TypeName = at(1), Group = at(6) };
            def.Type = TypeId(def.TypeName);
            string options = at(3);
            if (options.StartsWith("@", StringComparison.Ordinal))
            {
                def.EnumTable = options.Substring(1);
                string table;
                if (_enumTables.TryGetValue(def.EnumTable, out table))
                    options = table;
                else
                    Console.Error.WriteLine("unknown enum table " + def.EnumTable);
            }
            if (options.Length > 0 && !options.StartsWith("@", StringComparison.Ordinal))
                foreach (string entry in options.Split('|'))
                {
                    int eq = entry.IndexOf('=');
                    int code;
                    if (eq > 0 && int.TryParse(entry.Substring(0, eq).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out code))
                        def.Options.Add(new KeyValuePair<int, string>(code, entry.Substring(eq + 1).Trim()));
                }
            double d;
            if (double.TryParse(at(4), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) def.Min = d;
            else if (at(4).Length > 0) def.MinItem = at(4);
            if (double.TryParse(at(5), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) def.Max = d;
            else if (at(5).Length > 0) def.MaxItem = at(5);
            object value;
            def.Default = Convert(def, at(2), out value) ? value : Convert(def, null, out value) ? value : null;
            return def;
        }

        private static DataTypeId TypeId(string typeName)
        {
            switch (typeName)
            {
                case "UInt": return DataTypeId.UNSIGNED;
                case "Int": return DataTypeId.INTEGER;
                case "Float": return DataTypeId.FLOAT;
                case "Double": return DataTypeId.DOUBLE;
                case "Bool": return DataTypeId.BOOLEAN;
                case "Octets": return DataTypeId.TYPE_OCTETVARIABLE;
                case "Date": return DataTypeId.DATE;
                case "Enum": return DataTypeId.ENUM;
                default: return DataTypeId.ASCII;
            }
        }

        /// <summary>Adds an item the framework defines itself (sequence and record items).</summary>
        internal ItemSlot Add(ItemDefinition def)
        {
            lock (_lock)
            {
                ItemSlot slot;
                if (_byName.TryGetValue(def.Name, out slot))
                    return slot;
                slot = new ItemSlot { Def = def, Handle = _byHandle.Count, Value = def.Default, Shadow = def.IsDeviceItem ? null : def.Default };
                _byHandle.Add(slot);
                _byName.Add(def.Name, slot);
                return slot;
            }
        }

        public ItemSlot Get(string name)
        {
            ItemSlot slot;
            if (name != null && _byName.TryGetValue(name, out slot))
                return slot;
            return null;
        }

        /// <summary>Like Get, but logs unknown names to stderr.</summary>
        public ItemSlot Find(string name)
        {
            ItemSlot slot = Get(name);
            if (slot == null)
                Console.Error.WriteLine("unknown item " + name);
            return slot;
        }

        public ItemSlot Get(int handle)
        {
            lock (_lock)
                return handle > 0 && handle < _byHandle.Count ? _byHandle[handle] : null;
        }

        public IList<ItemSlot> All
        {
            get { lock (_lock) return _byHandle.Skip(1).ToList(); }
        }

        public string EnumTable(string name)
        {
            string table;
            if (name != null && _enumTables.TryGetValue(name, out table))
                return table;
            ItemSlot slot = Get(name);
            if (slot != null && slot.Def.Options.Count > 0)
                return string.Join("|", slot.Def.Options.Select(o => o.Key.ToString(CultureInfo.InvariantCulture) + "=" + o.Value));
            return string.Empty;
        }

        public object Read(ItemSlot slot, bool shadow)
        {
            lock (_lock)
                return Copy(shadow ? slot.Shadow : slot.Value);
        }

        /// <summary>Type and range check (values from the device only get converted), then stores and notifies when the
        /// value changed (always when force). Shadow writes always come from the device.</summary>
        public GeneralCodes Write(ItemSlot slot, object value, bool shadow, bool force = false, bool fromDevice = false)
        {
            object converted;
            // Private FDT items are requests to the frame: each write counts, even of the same text.
            force = force || slot.Def.Name.StartsWith("&&private_FDT&&", StringComparison.Ordinal);
            GeneralCodes check = shadow || fromDevice
                ? (Convert(slot.Def, value, out converted) ? GeneralCodes.OK : GeneralCodes.InvalidType)
                : Check(slot.Def, value, out converted, name =>
                {
                    ItemSlot limit = Get(name);
                    return limit == null ? null : Read(limit, false);
                });
            if (check != GeneralCodes.OK)
                return check;
            bool changed;
            lock (_lock)
            {
                object old = shadow ? slot.Shadow : slot.Value;
                changed = !SameValue(old, converted);
                if (shadow) slot.Shadow = converted; else slot.Value = converted;
            }
            if ((changed || force) && Changed != null)
                Changed(slot, shadow);
            return GeneralCodes.OK;
        }

        /// <summary>Converts value to the item's type and checks limits and enumeration codes.</summary>
        public static GeneralCodes Check(ItemDefinition def, object value, out object converted, Func<string, object> lookup)
        {
            if (!Convert(def, value, out converted))
                return GeneralCodes.InvalidType;
            if (converted is uint || converted is int || converted is float || converted is double)
            {
                double d = System.Convert.ToDouble(converted, CultureInfo.InvariantCulture);
                double? min = Limit(def.Min, def.MinItem, lookup), max = Limit(def.Max, def.MaxItem, lookup);
                if ((min.HasValue && d < min.Value) || (max.HasValue && d > max.Value))
                    return GeneralCodes.OutOfRange;
                if (def.Type == DataTypeId.ENUM && def.Options.Count > 0 && !def.Options.Any(o => o.Key == d))
                    return GeneralCodes.OutOfRange;
            }
            return GeneralCodes.OK;
        }

        internal static double? Limit(double? limit, string limitItem, Func<string, object> lookup)
        {
            if (limit.HasValue || limitItem == null)
                return limit;
            object value = lookup(limitItem);
            try
            {
                return value == null ? (double?)null : System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return null;
            }
        }

        internal static bool Convert(ItemDefinition def, object value, out object result)
        {
            result = null;
            IFormatProvider inv = CultureInfo.InvariantCulture;
            string text = value as string;
            try
            {
                switch (def.TypeName)
                {
                    case "UInt":
                    case "Enum":
                        result = text != null ? (text.Trim().Length == 0 ? 0u : System.Convert.ToUInt32(ParseDouble(text))) : System.Convert.ToUInt32(value ?? 0u, inv);
                        return true;
                    case "Int":
                        result = text != null ? (text.Trim().Length == 0 ? 0 : System.Convert.ToInt32(ParseDouble(text))) : System.Convert.ToInt32(value ?? 0, inv);
                        return true;
                    case "Float":
                        result = text != null ? (float)ParseDouble(text) : System.Convert.ToSingle(value ?? 0f, inv);
                        return true;
                    case "Double":
                        result = text != null ? ParseDouble(text) : System.Convert.ToDouble(value ?? 0d, inv);
                        return true;
                    case "Bool":
                        if (text != null)
                        {
                            text = text.Trim();
                            result = text.Length > 0 && text != "0" && !text.Equals("false", StringComparison.OrdinalIgnoreCase);
                        }
                        else
                            result = System.Convert.ToBoolean(value ?? false, inv);
                        return true;
                    case "Octets":
                        if (value is int[]) result = ((int[])value).ToArray();
                        else if (value is byte[]) result = ((byte[])value).Select(b => (int)b).ToArray();
                        else if (text != null && text.Length > 0 && text.Split(',').All(p => p.Trim().Length > 0 && p.Trim().All(char.IsDigit)) && text.Contains(","))
                            result = text.Split(',').Select(p => int.Parse(p.Trim(), inv)).ToArray();
                        else result = (text ?? System.Convert.ToString(value, inv) ?? "").Select(c => (int)c).ToArray();
                        return true;
                    case "Date":
                        if (value is int[]) { result = ((int[])value).ToArray(); return true; }
                        if (string.IsNullOrEmpty(text)) { result = new[] { 1, 1, 100 }; return true; }
                        DateTime date = value is DateTime ? (DateTime)value
                            : DateTime.ParseExact(text.Trim(), new[] { "dd.MM.yyyy", "yyyy-MM-dd", "d.M.yyyy" }, inv, DateTimeStyles.None);
                        result = new[] { date.Day, date.Month, date.Year - 1900 };
                        return true;
                    default:
                        result = value is int[] ? new string(((int[])value).Select(c => (char)c).ToArray()) : System.Convert.ToString(value ?? "", inv);
                        return true;
                }
            }
            catch (FormatException) { return false; }
            catch (InvalidCastException) { return false; }
            catch (OverflowException) { return false; }
        }

        private static double ParseDouble(string text)
        {
            double d;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d)
                || double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out d))
                return d;
            throw new FormatException("not a number: " + text);
        }

        private static object Copy(object value)
        {
            var array = value as int[];
            return array != null ? array.ToArray() : value;
        }

        internal static bool SameValue(object a, object b)
        {
            if (a is int[] && b is int[])
                return ((int[])a).SequenceEqual((int[])b);
            return Equals(a, b);
        }
    }
}
