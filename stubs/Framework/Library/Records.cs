// Stand-in for the DTM framework (DRAVEVIO.DTM500.Library): HART records (DTGRecordManager, DTGRecord).
// A record is the HART command of a sequence step (names: see Sequences.cs). After each step the engine
// writes the reply "command,response code,device status" to the item named like the record; a view that
// registered the record (RegisterAllRecords) forwards that change with RaiseEvent, which raises
// RecordStateChanged. FetchRecordState tells READ/WRITE_REQUEST_SUCCESS or _FAILED (no answer from the
// transmitter), GetRecordResponseCode gives [0] command, [1] response code, [2] device status. The engine waits
// for DoAction: POST_EXECUTION continues, VERIFY reads the step's items back from the device and continues,
// RECORD_FLAG_DONOTHING sends the step again. Records nobody handles continue at once.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public class RecordStateEventArgs : EventArgs
    {
    }

    public class DTGRecord
    {
        private readonly SequenceEngine _engine;
        private int _token;
        private RecordState _state;
        private int[] _reply = new int[3];

        internal DTGRecord(string identifier, DTGSVItems owner, SequenceEngine engine)
        {
            Identifier = identifier;
            Owner = owner;
            _engine = engine;
        }

        public string Identifier { get; private set; }

        internal DTGSVItems Owner { get; private set; }

        public event EventHandler<RecordStateEventArgs> RecordStateChanged;

        internal bool HasHandler
        {
            get { return RecordStateChanged != null; }
        }

        public void RaiseEvent(string itemName, object value, int stateInfo, bool shadow)
        {
            _token = _engine.CurrentToken(out _state, out _reply);
            EventHandler<RecordStateEventArgs> handler = RecordStateChanged;
            if (handler != null)
                handler(this, new RecordStateEventArgs());
        }

        public RecordState FetchRecordState()
        {
            return _state;
        }

        public int[] GetRecordResponseCode()
        {
            return _reply.ToArray();
        }

        public void DoAction(RecordState state)
        {
            _engine.Answer(Identifier, _token, state);
        }
    }

    public class DTGRecordManager
    {
        private readonly DTGSVItems _items;
        private readonly List<DTGRecord> _records = new List<DTGRecord>();

        public DTGRecordManager(DTGSVItems items)
        {
            _items = items;
        }

        public void RegisterAllRecords()
        {
            SequenceEngine engine = _items.Dtm.Sequences;
            foreach (string name in engine.RecordNames)
            {
                if (_records.Any(r => r.Identifier == name)
                    || _items.Register(DataTypeId.ASCII, name, false, DTGSVItemType.record_svd_item) == null)
                    continue;
                var record = new DTGRecord(name, _items, engine);
                _records.Add(record);
                engine.Add(record);
            }
        }

        public void UnRegisterRecord(string identifier)
        {
            DTGRecord record = GetRecordByIdentifier(identifier);
            if (record == null)
                return;
            _records.Remove(record);
            _items.Dtm.Sequences.Remove(record);
            _items.UnRegister(_items.GetItemByName(identifier));
        }

        public void UnRegisterAllRecords()
        {
            foreach (DTGRecord record in _records.ToList())
                UnRegisterRecord(record.Identifier);
        }

        public List<DTGRecord> FetchAllRegisteredRecords()
        {
            return _records.ToList();
        }

        public DTGRecord GetRecordByIdentifier(string identifier)
        {
            return _records.FirstOrDefault(r => r.Identifier == identifier);
        }
    }
}
