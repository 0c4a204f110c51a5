// Stand-in for the transmitter (the HART field device behind the DTM). It holds the values of the device
// items (starting from the item defaults), answers reads and writes with HART response codes (0 ok,
// 2 invalid selection, 3 too high, 4 too low, 5 value not of the item's type, 64 command not implemented)
// and carries out the commands of sequence steps (COMMAND name args):
//   ADJUST progressItem result=value ...  progressItem rises from 0 by 10 every 100 ms; at 100 the results are set
//   SET item=value ...                    sets items (e.g. start/stop simulation, batch, preset values)
//   COPY from to                          copies a value inside the device (e.g. a preset to a totalizer)
//   DEFAULTS                              factory defaults: every item back to its default
//   RESET [item ...]                      device reset; the listed items (e.g. totalizers) go back to their default
//   SIMULATE modeItem mode=source:target ...  simulation: the targets of the pairs whose mode is the device's value
//                                         of modeItem report the value of their source; all other targets go back
//                                         to their default (so a mode no pair names ends all simulation)
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace DRAVEVIO.DTM500.Library
{
    public class Transmitter
    {
        private readonly Dictionary<string, ItemDefinition> _definitions = new Dictionary<string, ItemDefinition>(StringComparer.Ordinal);
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>(StringComparer.Ordinal);
        private readonly List<System.Threading.Timer> _adjusts = new List<System.Threading.Timer>();

        internal Transmitter(IEnumerable<ItemDefinition> definitions)
        {
            foreach (ItemDefinition def in definitions.Where(d => d.IsDeviceItem))
                _definitions[def.Name] = def;
            Reset();
            Connected = true;
        }

        /// <summary>False: the device does not answer (requests fail).</summary>
        public bool Connected { get; set; }

        public object GetValue(string item)
        {
            lock (_values)
            {
                object value;
                return _values.TryGetValue(item, out value) ? value : null;
            }
        }

        /// <summary>Sets a value inside the device (converted to the item's type, no limit check).</summary>
        public void SetValue(string item, object v)
        {
            ItemDefinition def;
            object value;
            if (!_definitions.TryGetValue(item, out def) || !ItemStore.Convert(def, v, out value))
            {
                Console.Error.WriteLine("transmitter: cannot set " + item);
                return;
            }
            lock (_values)
                _values[item] = value;
        }

        /// <summary>Factory defaults.</summary>
        public void Reset()
        {
            lock (_values)
                foreach (ItemDefinition def in _definitions.Values)
                    _values[def.Name] = def.Default;
        }

        internal int Read(string item, out object value)
        {
            value = GetValue(item);
            return _definitions.ContainsKey(item) ? 0 : 64;
        }

        internal int Write(string item, object value)
        {
            ItemDefinition def;
            if (!_definitions.TryGetValue(item, out def))
                return 64;
            object converted;
            switch (ItemStore.Check(def, value, out converted, GetValue))
            {
                case GeneralCodes.OK:
                    lock (_values)
                        _values[item] = converted;
                    return 0;
                case GeneralCodes.OutOfRange:
                    double d = Convert.ToDouble(converted, System.Globalization.CultureInfo.InvariantCulture);
                    double? max = ItemStore.Limit(def.Max, def.MaxItem, GetValue), min = ItemStore.Limit(def.Min, def.MinItem, GetValue);
                    if (max.HasValue && d > max.Value)
                        return 3;
                    if (min.HasValue && d < min.Value)
                        return 4;
                    return 2;
                default:
                    return 5;
            }
        }

        internal int Command(string name, string[] args)
        {
            switch (name)
            {
                case "SET":
                    foreach (string arg in args)
                        SetValue(arg.Split('=')[0], arg.Substring(arg.IndexOf('=') + 1));
                    return 0;
                case "COPY":
                    if (args.Length < 2)
                        return 5;
                    SetValue(args[1], GetValue(args[0]));
                    return 0;
                case "DEFAULTS":
                    Reset();
                    return 0;
                case "RESET":
                    foreach (string arg in args)
                        if (_definitions.ContainsKey(arg))
                            SetValue(arg, _definitions[arg].Default);
                    return 0;
                case "SIMULATE":
                    if (args.Length < 1)
                        return 5;
                    string mode = Convert.ToString(GetValue(args[0]), System.Globalization.CultureInfo.InvariantCulture);
                    var pairs = args.Skip(1).Select(a => a.Split('=', ':')).Where(p => p.Length == 3 && _definitions.ContainsKey(p[2])).ToList();
                    foreach (string[] pair in pairs.Where(p => p[0] != mode))
                        SetValue(pair[2], _definitions[pair[2]].Default);
                    foreach (string[] pair in pairs.Where(p => p[0] == mode))
                        SetValue(pair[2], GetValue(pair[1]));
                    return 0;
                case "ADJUST":
                    if (args.Length < 1)
                        return 5;
                    Adjust(args[0], args.Skip(1).ToArray());
                    return 0;
                default:
                    Console.Error.WriteLine("transmitter: unknown command " + name);
                    return 64;
            }
        }

        private void Adjust(string progressItem, string[] results)
        {
            SetValue(progressItem, 0);
            System.Threading.Timer timer = null;
            int progress = 0;
            timer = new System.Threading.Timer(state =>
            {
                progress = Math.Min(100, progress + 10);
                if (progress == 100)
                {
                    foreach (string result in results)
                        SetValue(result.Split('=')[0], result.Substring(result.IndexOf('=') + 1));
                    lock (_adjusts)
                        _adjusts.Remove(timer);
                    timer.Dispose();
                }
                SetValue(progressItem, progress);
            }, null, 100, 100);
            lock (_adjusts)
                _adjusts.Add(timer);
        }
    }
}
