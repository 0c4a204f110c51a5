// Stand-in for the DTM framework (DRAVEVIO.DTM500.Library): the DTM object the frame loads. It owns the
// item store, the applet item manager, the sequence engine and the transmitter stand-in, creates the
// start-always view and the function views named in its settings, and is the views' IFDTManagerCallback.
//
// Data/Dtm.settings, key=value lines ('#' = comment):
//   StartAlwaysView=<type, assembly>       the start-always view (IDTMStartAlwaysCallback + IView)
//   Function.<name>=<type, assembly>       the view (a Control implementing IDtmActiveXControl) of a function
//   HelpFile=<path relative to the installation root, '\' separated>; ResponseCode.xml lies beside it
//   OnlineMenus=<menu>,<menu>...           menus that are only active while connected
//   ConnectSequence=<sequence>             the sequence read when the DTM connects (identification)
//   Product=<text>                         shown in the About window
// The UI thread is the thread that created the Dtm: every notification is posted to it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    public class Dtm : IDtm, IFDTManagerCallback
    {
        private readonly Dictionary<string, string> _settings = new Dictionary<string, string>(StringComparer.Ordinal);
        private readonly List<string> _functions = new List<string>();
        private readonly List<string> _menus = new List<string>();
        private readonly Dictionary<Control, string> _openViews = new Dictionary<Control, string>();
        private readonly Control _ui;
        private readonly ItemStore _store;
        private object _startAlwaysView;

        public Dtm(string dataFolder)
        {
            DataFolder = dataFolder ?? DefaultDataFolder;
            Current = this;
            string settings = Path.Combine(DataFolder, "Dtm.settings");
            if (File.Exists(settings))
                foreach (string line in File.ReadAllLines(settings).Select(l => l.Trim()))
                {
                    int eq = line.IndexOf('=');
                    if (eq <= 0 || line.StartsWith("#", StringComparison.Ordinal) || _settings.ContainsKey(line.Substring(0, eq).Trim()))
                        continue;
                    string key = line.Substring(0, eq).Trim();
                    _settings.Add(key, line.Substring(eq + 1).Trim());
                    if (key.StartsWith("Function.", StringComparison.Ordinal))
                        _functions.Add(key.Substring("Function.".Length));
                }
            _ui = new Control();
            IntPtr handle = _ui.Handle;
            _store = new ItemStore(DataFolder);
            Device = new Transmitter(_store.All.Select(s => s.Def));
            Sequences = new SequenceEngine(this, _store, DataFolder);
            Items = new AppletItemManager(this, _store, _ui);
            _store.Changed += OnPrivateItemChanged;
        }

        /// <summary>The Dtm created last (the resource server and Dlg find the data folder through it).</summary>
        public static Dtm Current { get; private set; }

        public static string DefaultDataFolder
        {
            // CodeBase, not Location: test runners run a shadow copy of the assembly without its Data folder.
            get { return Path.Combine(Path.GetDirectoryName(new Uri(typeof(Dtm).Assembly.CodeBase).LocalPath), "Data"); }
        }

        public string DataFolder { get; private set; }

        public Transmitter Device { get; private set; }

        public AppletItemManager Items { get; private set; }

        internal SequenceEngine Sequences { get; private set; }

        public object StartAlwaysView
        {
            get { return _startAlwaysView; }
        }

        public IList<string> Functions
        {
            get { return _functions.AsReadOnly(); }
        }

        /// <summary>The menus the DTM registered (DTGMenuManager.AddMenu), in order.</summary>
        public IList<string> Menus
        {
            get { return _menus.AsReadOnly(); }
        }

        internal void AddMenu(string menuName)
        {
            if (!_menus.Contains(menuName))
                _menus.Add(menuName);
        }

        /// <summary>Item values saved by DTGSVItems.SaveToDatabase (the DTM's database copy).</summary>
        public IDictionary<string, object> Database { get; private set; }

        /// <summary>Texts of the audit trail events the views reported.</summary>
        public IList<string> AuditTrail { get; } = new List<string>();

        /// <summary>A view reported an audit trail event (its text, as added to AuditTrail).</summary>
        public event Action<string> AuditTrailAdded;

        /// <summary>DTGSVItems.CloseActivex(invokeId): the frame closes that window.</summary>
        public event Action<string> CloseRequested;

        /// <summary>A view asked the frame for an ActiveX window (viewName, invokeId), e.g. the About window.</summary>
        public event Action<string, string> ActiveXRequested;

        internal string Setting(string key)
        {
            string value;
            return _settings.TryGetValue(key, out value) ? value : string.Empty;
        }

        public int MenuState(string function)
        {
            ItemSlot slot = _store.Get("&&Menu_State&&" + function);
            return slot == null ? 0 : Convert.ToInt32(_store.Read(slot, false), CultureInfo.InvariantCulture);
        }

        public bool IsConnected
        {
            get
            {
                ItemSlot slot = _store.Get("&&private&&Connect");
                return slot != null && Convert.ToInt32(_store.Read(slot, false), CultureInfo.InvariantCulture) == (int)ConnectState.ONLINE;
            }
        }

        #region Start, connect

        public void Start()
        {
            Type type = Type.GetType(Setting("StartAlwaysView"), true);
            _startAlwaysView = Activator.CreateInstance(type);
            // The frame's tag and descriptor of this instance start as the instance's TAG and descriptor.
            SetPrivate("&&private_PM&&TagName", _store.Read(_store.Find("TAG"), false));
            SetPrivate("&&private_PM&&Descriptor", _store.Read(_store.Find("descriptor"), false));
            ((IDTMStartAlwaysCallback)_startAlwaysView).Initialize(this);
            // Registering its items gives the view their start values (user level, country code).
            Items.fncRegisterView((IView)_startAlwaysView);
            Connect();
        }

        /// <summary>Opens the communication with the transmitter and reads its identification.</summary>
        public void Connect()
        {
            SetPrivate("&&private&&Connect", (int)ConnectState.ONLINE);
            SetPrivate("&&Menu_State&&Connect", 3.0);
            if (Sequences.Exists(Setting("ConnectSequence")))
                Sequences.Enqueue(Setting("ConnectSequence"));
        }

        public void Disconnect()
        {
            SetPrivate("&&private&&Connect", (int)ConnectState.Disconnected);
            SetPrivate("&&Menu_State&&Connect", 1.0);
        }

        private void SetPrivate(string item, object value)
        {
            ItemSlot slot = _store.Find(item);
            if (slot != null)
                _store.Write(slot, value, false);
        }

        /// <summary>Reads an item from the transmitter into its shadow (and its value when both).</summary>
        internal void ReadFromDevice(ItemSlot slot, bool both)
        {
            object value;
            if (!Device.Connected || Device.Read(slot.Def.Name, out value) != 0)
                return;
            _store.Write(slot, value, true);
            if (both)
                _store.Write(slot, value, false, false, true);
        }

        internal void SaveToDatabase()
        {
            Database = _store.All.Where(s => s.Def.IsDeviceItem).ToDictionary(s => s.Def.Name, s => _store.Read(s, false));
        }

        private void OnPrivateItemChanged(ItemSlot slot, bool shadow)
        {
            if (shadow || slot.Def.Name != "&&private_FDT&&FDT_Operation"
                || Convert.ToString(_store.Read(slot, false), CultureInfo.InvariantCulture) != "IFdtActiveX::OpenActiveXControlRequest")
                return;
            string viewName = Convert.ToString(Items.GetValue("&&private_FDT&&ActiveX_Viewname"), CultureInfo.InvariantCulture);
            string invokeId = Convert.ToString(Items.GetValue("&&private_FDT&&FDT_InvokeId"), CultureInfo.InvariantCulture);
            Items.Post(() =>
            {
                Action<string, string> handler = ActiveXRequested;
                if (handler != null)
                    handler(viewName, invokeId);
                else
                    ShowAbout();
            });
        }

        /// <summary>The framework's About window (the About menu, a view's Help > About).</summary>
        public void ShowAbout()
        {
            new DTGAbout(Setting("Product")).Show();
        }

        internal void RequestClose(string invokeId)
        {
            Action<string> handler = CloseRequested;
            if (handler != null)
                handler(invokeId);
        }

        public void Close()
        {
            Sequences.Close();
            Items.Close();
            _ui.Dispose();
        }

        #endregion

        #region Function views

        /// <summary>Creates the view of the function and initialises it; null when Init fails.</summary>
        public Control OpenFunction(string function)
        {
            Type type = Type.GetType(Setting("Function." + function), true);
            var view = (Control)Activator.CreateInstance(type);
            string invokeId = Guid.NewGuid().ToString();
            var activeX = view as IDtmActiveXControl;
            if (activeX == null || !activeX.Init(invokeId, function, this))
            {
                view.Dispose();
                return null;
            }
            _openViews[view] = invokeId;
            return view;
        }

        public string InvokeIdOf(Control view)
        {
            string invokeId;
            return view != null && _openViews.TryGetValue(view, out invokeId) ? invokeId : null;
        }

        /// <summary>Asks the view to release (PrepareToRelease); disposes it when it agrees.</summary>
        public bool CloseFunction(Control view)
        {
            var activeX = view as IDtmActiveXControl;
            if (activeX != null && !activeX.PrepareToRelease())
                return false;
            _openViews.Remove(view);
            view.Dispose();
            return true;
        }

        #endregion

        #region IFDTManagerCallback

        public IAppletItemManager FetchAppletItemmanager()
        {
            return Items;
        }

        public IDTMStartAlwaysCallback FetchStartAlwaysView()
        {
            return _startAlwaysView as IDTMStartAlwaysCallback;
        }

        public bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall)
        {
            return Items.fncRegisterView(view) == GeneralCodes.OK;
        }

        public bool NormalSequenceRequest(string invokeId, string sequenceName)
        {
            return Sequences.Enqueue(sequenceName) == GeneralCodes.OK;
        }

        public void OnItemListChanged(ItemListtype type)
        {
            DTGDebuggerHelper.GetInstance.DTGTraceMessage("Dtm", Severity.Info, "item list changed: " + type);
        }

        public void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            string entry = parameterName + ": " + changedFrom + " -> " + changedTo;
            AuditTrail.Add(entry);
            Action<string> handler = AuditTrailAdded;
            if (handler != null)
                handler(entry);
        }

        public void ReleaseStartAlwaysViewRef()
        {
            _startAlwaysView = null;
        }

        #endregion
    }
}
