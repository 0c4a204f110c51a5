// Stand-in for the DTM framework (DRAVEVIO.DTM500.Library): the sequence engine of a DTM object and the
// per-view sequence objects (DTGSequenceManager, DTGSequence).
//
// Data/Sequences/*.txt: "[SequenceName]" then one step a line ('#' = comment):
//   READ item item ...   | READ *    read the items (* = every device item) from the transmitter into their shadows
//   WRITE item item ...  | WRITE *   write the items' values to the transmitter (AppletItemManager.BeforeWrite when the
//                                    run is queued)
//   COMMAND name arg ... transmitter command (see Transmitter.cs: ADJUST, SET, COPY, DEFAULTS, RESET)
// A step may start with "RecordName:command " to name the HART record (and command number) its reply is
// reported through; otherwise the record is "<SequenceName>_<step number>" with command 0.
//
// Runs: StartSequence/ForceSequence queue a run; one worker thread runs them one after the other. Each step
// first reports its state (READ, WRITE, or ADJUST for a COMMAND) by writing the state name to the item named
// like the sequence; when a view handles that sequence (a DTGSequence of it with a SequenceStateChanged
// handler, whose view is registered at the item) the run waits for DOAction(NEXT) (CANCEL stops it). Then the
// step runs and its reply (command, response code, device status) goes through the step's record (see
// Records.cs). After the last step the run reports DONE (no answer awaited). StartAdjust applies the values of
// the last run: read items get value = shadow, written items get shadow = device value. A run no view handles
// applies them itself.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace DRAVEVIO.DTM500.Library
{
    public class SequenceStateEventArgs : EventArgs
    {
        public SequenceStateEventArgs(Sequence state)
        {
            SeqState = state;
        }

        public Sequence SeqState { get; private set; }
    }

    internal class SequenceStep
    {
        public string Kind;
        public string[] Args;
        public string Record;
        public int Command;
    }

    internal class SequenceEngine
    {
        private class LastRun
        {
            public HashSet<ItemSlot> Read = new HashSet<ItemSlot>();
            public HashSet<ItemSlot> Written = new HashSet<ItemSlot>();
        }

        private readonly Dtm _dtm;
        private readonly ItemStore _store;
        private readonly Dictionary<string, List<SequenceStep>> _sequences = new Dictionary<string, List<SequenceStep>>(StringComparer.Ordinal);
        private readonly Dictionary<string, LastRun> _lastRuns = new Dictionary<string, LastRun>(StringComparer.Ordinal);
        private readonly Queue<string> _queue = new Queue<string>();
        private readonly object _lock = new object();
        private readonly List<DTGSequence> Sequences = new List<DTGSequence>();
        private readonly List<DTGRecord> Records = new List<DTGRecord>();

        private string _running;
        private bool _cancel;
        private int _token;
        private string _waitingFor;
        private object _answer;
        private RecordState _pendingState;
        private int[] _pendingReply;
        private bool _closed;

        public SequenceEngine(Dtm dtm, ItemStore store, string dataFolder)
        {
            _dtm = dtm;
            _store = store;
            List<SequenceStep> current = null;
            string currentName = null;
            foreach (string line in ItemStore.ReadLines(System.IO.Path.Combine(dataFolder, "Sequences"), "*.txt"))
            {
                if (line.StartsWith("[", StringComparison.Ordinal) && line.EndsWith("]", StringComparison.Ordinal))
                {
                    string name = line.Substring(1, line.Length - 2).Trim();
                    current = _sequences.ContainsKey(name) ? null : new List<SequenceStep>();
                    currentName = name;
                    if (current != null)
                    {
                        _sequences.Add(name, current);
                        store.Add(new ItemDefinition { Name = name, TypeName = "Sequence", Type = DataTypeId.ASCII, Default = "" });
                    }
                    continue;
                }
                if (current == null)
                    continue;
                var words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                var step = new SequenceStep { Record = currentName + "_" + (current.Count + 1) };
                if (words[0] != "READ" && words[0] != "WRITE" && words[0] != "COMMAND")
                {
                    string[] record = words[0].Split(':');
                    step.Record = record[0];
                    if (record.Length > 1)
                        int.TryParse(record[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out step.Command);
                    words.RemoveAt(0);
                }
                step.Kind = words[0];
                step.Args = words.Skip(1).ToArray();
                current.Add(step);
                store.Add(new ItemDefinition { Name = step.Record, TypeName = "Record", Type = DataTypeId.ASCII, Default = "" });
            }
            var worker = new Thread(Work) { IsBackground = true, Name = "DTM sequences" };
            worker.Start();
        }

        public IEnumerable<string> RecordNames
        {
            get { return _sequences.Values.SelectMany(s => s).Select(s => s.Record).Distinct(); }
        }

        public bool Exists(string name)
        {
            return name != null && _sequences.ContainsKey(name);
        }

        internal void Add(DTGSequence sequence)
        {
            lock (_lock)
                Sequences.Add(sequence);
        }

        internal void Add(DTGRecord record)
        {
            lock (_lock)
                Records.Add(record);
        }

        internal void Remove(DTGRecord record)
        {
            lock (_lock)
                Records.Remove(record);
        }

        public GeneralCodes Enqueue(string name)
        {
            if (!Exists(name))
            {
                Console.Error.WriteLine("unknown sequence " + name);
                return GeneralCodes.Error;
            }
            if (!_dtm.IsConnected)
                return GeneralCodes.Error;
            _dtm.Items.RaiseBeforeWrite(_sequences[name].Where(s => s.Kind == "WRITE").SelectMany(StepItems)
                .Select(s => s.Def.Name).ToList());
            lock (_lock)
            {
                _queue.Enqueue(name);
                Monitor.PulseAll(_lock);
            }
            return GeneralCodes.OK;
        }

        /// <summary>True when no run is going on or queued.</summary>
        public bool IsIdle
        {
            get { lock (_lock) return _running == null && _queue.Count == 0; }
        }

        public void Close()
        {
            lock (_lock)
            {
                _closed = true;
                _cancel = true;
                _queue.Clear();
                Monitor.PulseAll(_lock);
            }
        }

        private void Work()
        {
            while (true)
            {
                string name;
                lock (_lock)
                {
                    while (_queue.Count == 0 && !_closed)
                        Monitor.Wait(_lock);
                    if (_closed)
                        return;
                    name = _queue.Dequeue();
                    _running = name;
                    _cancel = false;
                }
                try
                {
                    Run(name);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("sequence " + name + " failed: " + ex);
                }
                lock (_lock)
                    _running = null;
            }
        }

        private void Run(string name)
        {
            var run = new LastRun();
            foreach (SequenceStep step in _sequences[name])
            {
                Sequence state = step.Kind == "READ" ? Sequence.READ : step.Kind == "WRITE" ? Sequence.WRITE : Sequence.ADJUST;
                if (!ReportState(name, state))
                    return;
                RecordState answer;
                do
                {
                    int[] reply;
                    bool ok = Execute(step, run, out reply);
                    RecordState result = state == Sequence.READ
                        ? (ok ? RecordState.READ_REQUEST_SUCCESS : RecordState.READ_REQUEST_FAILED)
                        : (ok ? RecordState.WRITE_REQUEST_SUCCESS : RecordState.WRITE_REQUEST_FAILED);
                    answer = ReportRecord(step.Record, result, reply);
                    if (answer == RecordState.VERIFY && ok)
                        foreach (ItemSlot slot in StepItems(step))
                            _dtm.ReadFromDevice(slot, false);
                }
                while (answer == RecordState.RECORD_FLAG_DONOTHING && !Cancelled);
                if (Cancelled)
                    return;
            }
            lock (_lock)
                _lastRuns[name] = run;
            if (!Handled(name, true))
                Apply(name);
            ReportState(name, Sequence.DONE);
        }

        private bool Cancelled
        {
            get { lock (_lock) return _cancel; }
        }

        private IEnumerable<ItemSlot> StepItems(SequenceStep step)
        {
            if (step.Kind == "COMMAND")
                return Enumerable.Empty<ItemSlot>();
            if (step.Args.Length == 1 && step.Args[0] == "*")
                return _store.All.Where(s => s.Def.IsDeviceItem);
            return step.Args.Select(a => _store.Find(a)).Where(s => s != null);
        }

        /// <summary>Runs one step against the transmitter; false when the transmitter did not answer.</summary>
        private bool Execute(SequenceStep step, LastRun run, out int[] reply)
        {
            Transmitter device = _dtm.Device;
            int code = 0;
            bool ok = device.Connected;
            if (ok && step.Kind == "COMMAND")
                code = device.Command(step.Args.FirstOrDefault() ?? "", step.Args.Skip(1).ToArray());
            else if (ok)
                foreach (ItemSlot slot in StepItems(step))
                {
                    int itemCode;
                    if (step.Kind == "READ")
                    {
                        object value;
                        itemCode = device.Read(slot.Def.Name, out value);
                        if (itemCode == 0)
                            _store.Write(slot, value, true);
                        run.Read.Add(slot);
                    }
                    else
                    {
                        itemCode = device.Write(slot.Def.Name, _store.Read(slot, false));
                        run.Written.Add(slot);
                    }
                    if (code == 0)
                        code = itemCode;
                }
            reply = new[] { step.Command, ok ? code : 0, 0 };
            return ok;
        }

        /// <summary>Applies the values of the sequence's last run to the items.</summary>
        public GeneralCodes Apply(string name)
        {
            LastRun run;
            lock (_lock)
                if (name == null || !_lastRuns.TryGetValue(name, out run))
                    return GeneralCodes.Error;
            foreach (ItemSlot slot in run.Read)
                _store.Write(slot, _store.Read(slot, true), false, false, true);
            foreach (ItemSlot slot in run.Written)
                _dtm.ReadFromDevice(slot, false);
            return GeneralCodes.OK;
        }

        #region Reporting to the views and waiting for their answers

        private bool Handled(string identifier, bool sequence)
        {
            AppletItemManager items = _dtm.Items;
            ItemSlot slot = _store.Get(identifier);
            lock (_lock)
            {
                if (sequence)
                    return Sequences.Any(s => s.Identifier == identifier && s.HasHandler && items.IsRegistered(s.Owner.ViewHandle, slot.Handle));
                return Records.Any(r => r.Identifier == identifier && r.HasHandler && items.IsRegistered(r.Owner.ViewHandle, slot.Handle));
            }
        }

        /// <summary>Reports a state; waits for NEXT when a view handles the sequence. False when the run was cancelled.</summary>
        private bool ReportState(string name, Sequence state)
        {
            bool wait = Handled(name, true);
            lock (_lock)
            {
                _token++;
                _waitingFor = wait ? name : null;
                _answer = null;
            }
            _store.Write(_store.Get(name), state.ToString(), false, true);
            if (!wait)
                return !Cancelled;
            object answer = Wait();
            if (state == Sequence.DONE)
                return true;
            return answer is Sequence && (Sequence)answer == Sequence.NEXT && !Cancelled;
        }

        private RecordState ReportRecord(string record, RecordState state, int[] reply)
        {
            bool wait = Handled(record, false);
            lock (_lock)
            {
                _token++;
                _waitingFor = wait ? record : null;
                _answer = null;
                _pendingState = state;
                _pendingReply = reply;
            }
            _store.Write(_store.Get(record), string.Join(",", reply.Select(r => r.ToString(CultureInfo.InvariantCulture))), false, true);
            if (!wait)
                return RecordState.POST_EXECUTION;
            object answer = Wait();
            return answer is RecordState ? (RecordState)answer : RecordState.VERIFY;
        }

        private object Wait()
        {
            lock (_lock)
            {
                while (_answer == null && !_cancel)
                    Monitor.Wait(_lock);
                _waitingFor = null;
                return _answer;
            }
        }

        /// <summary>The state token and reply a sequence or record object sees when it raises its event.</summary>
        internal int CurrentToken(out RecordState state, out int[] reply)
        {
            lock (_lock)
            {
                state = _pendingState;
                reply = _pendingReply == null ? new int[3] : _pendingReply.ToArray();
                return _token;
            }
        }

        internal void Answer(string identifier, int token, object answer)
        {
            lock (_lock)
            {
                if (answer is Sequence && (Sequence)answer == Sequence.CANCEL)
                {
                    if (_running == identifier)
                        _cancel = true;
                    else if (_queue.Contains(identifier))
                    {
                        var rest = _queue.Where(q => q != identifier).ToList();
                        _queue.Clear();
                        rest.ForEach(_queue.Enqueue);
                    }
                }
                else if (_waitingFor == identifier && token == _token && _answer == null)
                    _answer = answer;
                Monitor.PulseAll(_lock);
            }
        }

        #endregion
    }

    public class DTGSequence
    {
        private readonly SequenceEngine _engine;
        private int _token;

        internal DTGSequence(string identifier, DTGSVItems owner, SequenceEngine engine)
        {
            Identifier = identifier;
            Owner = owner;
            _engine = engine;
        }

        public string Identifier { get; private set; }

        internal DTGSVItems Owner { get; private set; }

        public event EventHandler<SequenceStateEventArgs> SequenceStateChanged;

        internal bool HasHandler
        {
            get { return SequenceStateChanged != null; }
        }

        /// <summary>Starts a run of this sequence.</summary>
        public void Start()
        {
            Owner.StartSequence(Identifier);
        }

        /// <summary>Forwards a change of the sequence item (the state name) as SequenceStateChanged.</summary>
        public void RaiseEvent(string itemName, object value, int stateInfo, bool shadow)
        {
            RecordState unused;
            int[] reply;
            _token = _engine.CurrentToken(out unused, out reply);
            Sequence state;
            if (!Enum.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), out state))
                return;
            EventHandler<SequenceStateEventArgs> handler = SequenceStateChanged;
            if (handler != null)
                handler(this, new SequenceStateEventArgs(state));
            // DONE gets no answer from the view; the run only waits until the view has seen it.
            if (state == Sequence.DONE)
                _engine.Answer(Identifier, _token, Sequence.DONE);
        }

        /// <summary>NEXT lets the run go on after the state last raised; CANCEL stops the run.</summary>
        public void DOAction(Sequence action)
        {
            _engine.Answer(Identifier, _token, action);
        }
    }

    public class DTGSequenceManager
    {
        private readonly DTGSVItems _items;
        private readonly List<DTGSequence> _sequences = new List<DTGSequence>();

        public DTGSequenceManager(DTGSVItems items)
        {
            _items = items;
        }

        /// <summary>Registers the view at the item named like the sequence, so its states reach the view.</summary>
        public void RegisterSequence(string identifier, int flags)
        {
            SequenceEngine engine = _items.Dtm.Sequences;
            if (!engine.Exists(identifier))
            {
                Console.Error.WriteLine("unknown sequence " + identifier);
                return;
            }
            if (_sequences.Any(s => s.Identifier == identifier))
                return;
            if (_items.Register(DataTypeId.ASCII, identifier, false, DTGSVItemType.sequence_svd_item) == null)
                return;
            var sequence = new DTGSequence(identifier, _items, engine);
            _sequences.Add(sequence);
            engine.Add(sequence);
        }

        public List<DTGSequence> FetchAllRegisteredSequences()
        {
            return _sequences.ToList();
        }

        public DTGSequence GetSequenceByIdentifier(string identifier)
        {
            return _sequences.FirstOrDefault(s => s.Identifier == identifier);
        }
    }
}
