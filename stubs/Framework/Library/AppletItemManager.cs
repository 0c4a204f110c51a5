// Stand-in for the DTM framework (DRAVEVIO.DTM500.Library): the applet item manager of one DTM object.
// It hands out view handles, keeps which view is registered at which item (value or shadow), posts
// IView.NotifyChanged to the UI thread when an item changes, re-reads items registered with a cycle
// time from the transmitter (cycle time in units of 100 ms) and offers typed access by item handle.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class AppletItemManager : IAppletItemManager
    {
        private class Registration
        {
            public int View;
            public int Item;
            public bool Shadow;
            public int UserLong;
            public short Cycle;
            public Action Callback;
            public int Ticks;
        }

        private readonly Dtm _dtm;
        internal readonly ItemStore Store;
        private readonly Control _ui;
        private readonly Dictionary<int, IView> _views = new Dictionary<int, IView>();
        private readonly List<Registration> _registrations = new List<Registration>();
        private readonly object _lock = new object();
        private readonly System.Threading.Timer _cycleTimer;
        private readonly DDManager _ddManager;
        private int _nextViewHandle = 1;

        internal AppletItemManager(Dtm dtm, ItemStore store, Control ui)
        {
            _dtm = dtm;
            Store = store;
            _ui = ui;
            _ddManager = new DDManager(store);
            Store.Changed += OnItemChanged;
            _cycleTimer = new System.Threading.Timer(CycleTick, null, 100, 100);
        }

        internal Dtm Dtm
        {
            get { return _dtm; }
        }

        #region Extras for the controls, the frame and tests

        public ItemDefinition GetDefinition(string item)
        {
            ItemSlot slot = Store.Get(item);
            return slot == null ? null : slot.Def;
        }

        public object GetValue(string item)
        {
            ItemSlot slot = Store.Find(item);
            return slot == null ? null : Store.Read(slot, false);
        }

        public GeneralCodes SetValue(string item, object value)
        {
            ItemSlot slot = Store.Find(item);
            return slot == null ? GeneralCodes.UnknownItem : Store.Write(slot, value, false);
        }

        public string GetText(string key)
        {
            return ResourceServer.Lookup(key);
        }

        /// <summary>changed runs on the UI thread after each change of the item's value; cycleTime &gt; 0 re-reads it from the device.</summary>
        public IDisposable Subscribe(string item, Action changed, short cycleTime)
        {
            ItemSlot slot = Store.Find(item);
            if (slot == null)
                return null;
            var registration = new Registration { View = 0, Item = slot.Handle, Callback = changed, Cycle = cycleTime };
            lock (_lock)
                _registrations.Add(registration);
            return new Unsubscriber(() => { lock (_lock) _registrations.Remove(registration); });
        }

        /// <summary>Raised after the DTM's code put a value to the item (DTGSVItems.PutItemValue, the Put calls by
        /// handle): bound controls of the item drop their pending edit and show the value.</summary>
        public event Action<string> ValuePut;

        internal GeneralCodes PutValue(ItemSlot slot, object value)
        {
            GeneralCodes result = Store.Write(slot, value, false);
            Action<string> handler = ValuePut;
            if (result == GeneralCodes.OK && handler != null)
                handler(slot.Def.Name);
            return result;
        }

        /// <summary>Raised on the UI thread when a sequence that writes these items to the device is started: bound
        /// controls commit their valid pending edits of them, so the run writes the edits as they stand then.</summary>
        public event Action<ICollection<string>> BeforeWrite;

        internal void RaiseBeforeWrite(ICollection<string> items)
        {
            Action<ICollection<string>> handler = BeforeWrite;
            if (handler == null || _ui.IsDisposed)
                return;
            try
            {
                _ui.Invoke((MethodInvoker)delegate { handler(items); });
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("exception before a write: " + ex);
            }
        }

        private sealed class Unsubscriber : IDisposable
        {
            private Action _dispose;

            public Unsubscriber(Action dispose)
            {
                _dispose = dispose;
            }

            public void Dispose()
            {
                if (_dispose != null) _dispose();
                _dispose = null;
            }
        }

        #endregion

        #region Notification

        /// <summary>Runs action on the UI thread (always posted, so callbacks keep their order).</summary>
        internal void Post(Action action)
        {
            if (_ui.IsDisposed)
                return;
            try
            {
                _ui.BeginInvoke((MethodInvoker)delegate
                {
                    try
                    {
                        action();
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine("exception in a notification: " + ex);
                    }
                });
            }
            catch (InvalidOperationException)
            {
                // The DTM was closed.
            }
        }

        private void OnItemChanged(ItemSlot slot, bool shadow)
        {
            List<Registration> targets;
            lock (_lock)
                targets = _registrations.Where(r => r.Item == slot.Handle && (r.Callback != null ? !shadow : r.Shadow == shadow)).ToList();
            foreach (Registration r in targets)
            {
                Registration registration = r;
                if (registration.Callback != null)
                {
                    Post(registration.Callback);
                    continue;
                }
                Notify(registration);
            }
        }

        private void Notify(Registration registration)
        {
            Post(() =>
            {
                IView view;
                lock (_lock)
                {
                    if (!_registrations.Contains(registration) || !_views.TryGetValue(registration.View, out view))
                        return;
                }
                view.NotifyChanged(registration.Item, registration.Shadow, 0, registration.UserLong);
            });
        }

        private void CycleTick(object state)
        {
            List<Registration> due;
            lock (_lock)
            {
                due = new List<Registration>();
                foreach (Registration r in _registrations.Where(r => r.Cycle > 0))
                    if (++r.Ticks >= r.Cycle)
                    {
                        r.Ticks = 0;
                        due.Add(r);
                    }
            }
            foreach (int handle in due.Select(r => r.Item).Distinct())
            {
                ItemSlot slot = Store.Get(handle);
                if (slot != null && slot.Def.IsDeviceItem)
                    _dtm.ReadFromDevice(slot, true);
            }
        }

        #endregion

        #region Views

        internal IView GetView(int viewHandle)
        {
            IView view;
            lock (_lock)
                return _views.TryGetValue(viewHandle, out view) ? view : null;
        }

        /// <summary>True when the view is registered and registered at the item (value side).</summary>
        internal bool IsRegistered(int viewHandle, int itemHandle)
        {
            lock (_lock)
                return _views.ContainsKey(viewHandle)
                    && _registrations.Any(r => r.View == viewHandle && r.Item == itemHandle && !r.Shadow && r.Callback == null);
        }

        internal int RegisterView(IView view)
        {
            lock (_lock)
            {
                foreach (var pair in _views)
                    if (ReferenceEquals(pair.Value, view))
                        return pair.Key;
                int handle = _nextViewHandle++;
                _views.Add(handle, view);
                return handle;
            }
        }

        public GeneralCodes fncRegisterView(IView view)
        {
            if (view == null)
                return GeneralCodes.Error;
            int handle = RegisterView(view);
            return view.SetAppletItemManagRef(handle, this) == ViewResult.OK ? GeneralCodes.OK : GeneralCodes.Error;
        }

        public GeneralCodes fncUnRegisterView(IView view)
        {
            lock (_lock)
            {
                foreach (var pair in _views.ToList())
                    if (ReferenceEquals(pair.Value, view))
                    {
                        _views.Remove(pair.Key);
                        _registrations.RemoveAll(r => r.View == pair.Key && r.Callback == null);
                        return GeneralCodes.OK;
                    }
            }
            return GeneralCodes.Error;
        }

        /// <summary>Creates the view of the named type when view is null; OK when view is of that type.</summary>
        public GeneralCodes fncStartFormbyRef(ref IView view, string formName)
        {
            if (view == null)
            {
                Type type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(formName)).FirstOrDefault(t => t != null);
                if (type == null)
                    return GeneralCodes.Error;
                view = Activator.CreateInstance(type) as IView;
            }
            return view != null && view.GetType().FullName == formName ? GeneralCodes.OK : GeneralCodes.Error;
        }

        public GeneralCodes fncRegisterViewAtAppletItem(string itemName, bool shadow, int viewHandle, ref int appletItemHandle, int userLong = 0, short cycleTime = 0)
        {
            ItemSlot slot = Store.Find(itemName);
            if (slot == null)
                return GeneralCodes.UnknownItem;
            var registration = new Registration { View = viewHandle, Item = slot.Handle, Shadow = shadow, UserLong = userLong, Cycle = cycleTime };
            lock (_lock)
            {
                _registrations.RemoveAll(r => r.View == viewHandle && r.Item == slot.Handle && r.Shadow == shadow && r.Callback == null);
                _registrations.Add(registration);
            }
            appletItemHandle = slot.Handle;
            // A new registration learns the value the item already has.
            if (Store.Read(slot, shadow) != null)
                Notify(registration);
            return GeneralCodes.OK;
        }

        public GeneralCodes fncUnRegisterViewAtAppletItem(int viewHandle, int appletItemHandle, bool shadow)
        {
            lock (_lock)
                return _registrations.RemoveAll(r => r.View == viewHandle && r.Item == appletItemHandle && r.Shadow == shadow && r.Callback == null) > 0
                    ? GeneralCodes.OK : GeneralCodes.Error;
        }

        #endregion

        #region Item access by handle

        public DDManager DDManagInst
        {
            get { return _ddManager; }
        }

        public GeneralCodes GetItemHandle(string itemName, out int itemHandle)
        {
            ItemSlot slot = Store.Find(itemName);
            itemHandle = slot == null ? 0 : slot.Handle;
            return slot == null ? GeneralCodes.UnknownItem : GeneralCodes.OK;
        }

        public GeneralCodes GetItemName(int itemHandle, out string itemName)
        {
            ItemSlot slot = Store.Get(itemHandle);
            itemName = slot == null ? null : slot.Def.Name;
            return slot == null ? GeneralCodes.UnknownItem : GeneralCodes.OK;
        }

        /// <summary>Reads the item converted by convert; a failed read leaves the caller's variable as it was.</summary>
        private GeneralCodes Get<T>(int itemHandle, bool shadow, Func<object, T> convert, ref T value)
        {
            ItemSlot slot = Store.Get(itemHandle);
            if (slot == null)
                return GeneralCodes.UnknownItem;
            try
            {
                value = convert(Store.Read(slot, shadow));
                return GeneralCodes.OK;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return GeneralCodes.InvalidType;
            }
        }

        private GeneralCodes Put(int itemHandle, object value, bool shadow)
        {
            ItemSlot slot = Store.Get(itemHandle);
            return slot == null ? GeneralCodes.UnknownItem : shadow ? Store.Write(slot, value, true) : PutValue(slot, value);
        }

        public GeneralCodes GetUInt(int itemHandle, ref int value, bool shadow)
        {
            return Get(itemHandle, shadow, v => Convert.ToInt32(v, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes GetUIntEx(int itemHandle, ref uint value, bool shadow)
        {
            return Get(itemHandle, shadow, v => Convert.ToUInt32(v, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes GetUIntValue(int itemHandle, ref int value)
        {
            return GetUInt(itemHandle, ref value, false);
        }

        public GeneralCodes GetFloat(int itemHandle, ref float value, bool shadow)
        {
            return Get(itemHandle, shadow, v => Convert.ToSingle(v, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes fncGetFloatValue(int itemHandle, ref float value)
        {
            return GetFloat(itemHandle, ref value, false);
        }

        public GeneralCodes GetDouble(int itemHandle, ref double value, bool shadow)
        {
            return Get(itemHandle, shadow, v => Convert.ToDouble(v, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes fncGetAsString(int itemHandle, ref string value, bool shadow)
        {
            return Get(itemHandle, shadow, v => v is int[] ? new string(((int[])v).Select(c => (char)c).ToArray())
                : Convert.ToString(v, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes fncGetHartDate(int itemHandle, ref int[] value, bool shadow)
        {
            return Get(itemHandle, shadow, v => (int[])v, ref value);
        }

        public GeneralCodes PutUIntValue(int itemHandle, int value, bool shadow)
        {
            return Put(itemHandle, value, shadow);
        }

        public GeneralCodes fncPutFloatValue(int itemHandle, float value)
        {
            return Put(itemHandle, value, false);
        }

        public GeneralCodes fncPutStringValue(int itemHandle, string value)
        {
            return Put(itemHandle, value, false);
        }

        public GeneralCodes fncPutValueAsString(int itemHandle, string value)
        {
            return Put(itemHandle, value, false);
        }

        #endregion

        internal void Close()
        {
            _cycleTimer.Dispose();
        }
    }

    /// <summary>Device description access (IAppletItemManager.DDManagInst).</summary>
    public class DDManager
    {
        private readonly ItemStore _store;

        internal DDManager(ItemStore store)
        {
            _store = store;
        }

        /// <summary>enumString: the item's type name ("" = unknown item); format: its enumeration table name.</summary>
        public GeneralCodes GetObjectDataTypeInfo(string objectName, out string enumString, out DataTypeId dataType, out int arraySize, out FormatId formatVar, out string format)
        {
            ItemSlot slot = _store.Get(objectName);
            enumString = slot == null ? string.Empty : slot.Def.TypeName;
            dataType = slot == null ? DataTypeId.UNKNOWN : slot.Def.Type;
            arraySize = slot != null && slot.Value is int[] ? ((int[])slot.Value).Length : 1;
            formatVar = slot != null && slot.Def.Type == DataTypeId.ENUM ? FormatId.FVAR_ENUM : FormatId.FVAR_NONE;
            format = slot == null ? string.Empty : slot.Def.EnumTable ?? (slot.Def.Options.Count > 0 ? slot.Def.Name : string.Empty);
            return slot == null ? GeneralCodes.UnknownItem : GeneralCodes.OK;
        }
    }
}
