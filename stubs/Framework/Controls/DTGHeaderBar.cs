// Stand-in for the framework's DTGHeaderBar: a view's menu bar, tool bar and identification strip. The bool
// properties show/enable/check the tool bar buttons; the buttons raise the bar's events. Tool tips are the
// resource ids the designers give.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGHeaderBar : UserControl
    {
        private readonly MenuStrip _menu = new MenuStrip { Dock = DockStyle.Top, Name = "HeaderBarMenuStrip" };
        private readonly ToolStrip _tool = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, CanOverflow = false, Name = "HeaderBarToolStrip" };
        private readonly Label _ident = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        private readonly ToolStripButton _new, _load, _save, _fromDevice, _toDevice, _dataBase, _device, _options,
            _adjustSetValue, _calibration, _devReset, _diagnosis, _observe, _simulation, _trend, _navigation, _identification,
            _print, _help;
        private readonly ToolStripSeparator _separatorFirst, _separatorSecond, _separator4;
        private bool _showMenuAndIdent, _showMenuAndTool, _showOnlyMenuBar, _showOnlyToolBar;

        public event EventHandler FromDeviceClick;
        public event EventHandler ToDeviceButtonClick;
        public event EventHandler HideNavClick;
        public event EventHandler HideIdentificationClick;
        public event EventHandler PrintButtonClick;
        public event EventHandler HelpButtonClick;
        public event EventHandler DataBaseButtonClick;
        public event EventHandler DeviceButtonClick;

        public DTGHeaderBar()
        {
            NewToolStripMenuItem = new ToolStripMenuItem("New");
            ImpFileToolStripMenuItem = new ToolStripMenuItem("Import file");
            ExpFileToolStripMenuItem = new ToolStripMenuItem("Export file");
            LoadFromDatabaseToolStripMenuItem = new ToolStripMenuItem("Load from database");
            SaveToDatabaseToolStripMenuItem = new ToolStripMenuItem("Save to database");
            PrintToolStripMenuItem = new ToolStripMenuItem("Print");
            CloseToolStripMenuItem = new ToolStripMenuItem("Close");
            NavigationToolStripMenuItem = new ToolStripMenuItem("Navigation") { CheckOnClick = true, Checked = true };
            IdentficationToolStripMenuItem = new ToolStripMenuItem("Identification") { CheckOnClick = true, Checked = true };
            ToolBarToolStripMenuItem = new ToolStripMenuItem("Tool bar") { CheckOnClick = true, Checked = true };
            ViewSettingToolStripMenuItem = new ToolStripMenuItem("View settings");
            UsToolStripMenuItem = new ToolStripMenuItem("User settings");
            UsCrtnStngAllToolStripMenuItem = new ToolStripMenuItem("Save current settings for all");
            UsDftStngToolStripMenuItem = new ToolStripMenuItem("Default settings");
            HelpDTMToolStripMenuItem = new ToolStripMenuItem("DTM help");
            AboutToolStripMenuItem = new ToolStripMenuItem("About");
            _menu.Items.Add(Menu("File", NewToolStripMenuItem, ImpFileToolStripMenuItem, ExpFileToolStripMenuItem,
                LoadFromDatabaseToolStripMenuItem, SaveToDatabaseToolStripMenuItem, new ToolStripSeparator(),
                PrintToolStripMenuItem, CloseToolStripMenuItem));
            _menu.Items.Add(Menu("View", NavigationToolStripMenuItem, IdentficationToolStripMenuItem, ToolBarToolStripMenuItem,
                ViewSettingToolStripMenuItem));
            _menu.Items.Add(Menu("Settings", UsToolStripMenuItem, UsCrtnStngAllToolStripMenuItem, UsDftStngToolStripMenuItem));
            _menu.Items.Add(Menu("Help", HelpDTMToolStripMenuItem, AboutToolStripMenuItem));

            _new = Button("New", null);
            _load = Button("Load", null);
            _save = Button("Save", null);
            _separatorFirst = Separator();
            _fromDevice = Button("From device", (s, e) => Raise(FromDeviceClick, e));
            _toDevice = Button("To device", (s, e) => Raise(ToDeviceButtonClick, e));
            _separatorSecond = Separator();
            _dataBase = Button("Database", (s, e) => Raise(DataBaseButtonClick, e));
            _device = Button("Device", (s, e) => Raise(DeviceButtonClick, e));
            _options = Button("Options", null);
            _adjustSetValue = Button("Adjust set value", null);
            _calibration = Button("Calibration", null);
            _devReset = Button("Device reset", null);
            _diagnosis = Button("Diagnosis", null);
            _observe = Button("Observe", null);
            _simulation = Button("Simulation", null);
            _trend = Button("Trend", null);
            _navigation = Button("Navigation", (s, e) => { _navigation.Checked = !_navigation.Checked; Raise(HideNavClick, e); });
            _identification = Button("Identification", (s, e) => { _identification.Checked = !_identification.Checked; Raise(HideIdentificationClick, e); });
            _print = Button("Print", (s, e) => Raise(PrintButtonClick, e));
            _separator4 = Separator();
            _help = Button("Help", (s, e) => Raise(HelpButtonClick, e));

            Controls.Add(_ident);
            Controls.Add(_tool);
            Controls.Add(_menu);
        }

        #region Child items
        public MenuStrip HeaderBarMenuStrip { get { return _menu; } }
        public ToolStripButton HeaderBarToolStripHelpButton { get { return _help; } }
        public ToolStripButton HeaderBarToolStripPrintButton { get { return _print; } }
        public ToolStripSeparator HeaderBarToolStripSeparator4 { get { return _separator4; } }
        public ToolStripMenuItem NewToolStripMenuItem { get; private set; }
        public ToolStripMenuItem ImpFileToolStripMenuItem { get; private set; }
        public ToolStripMenuItem ExpFileToolStripMenuItem { get; private set; }
        public ToolStripMenuItem LoadFromDatabaseToolStripMenuItem { get; private set; }
        public ToolStripMenuItem SaveToDatabaseToolStripMenuItem { get; private set; }
        public ToolStripMenuItem PrintToolStripMenuItem { get; private set; }
        public ToolStripMenuItem CloseToolStripMenuItem { get; private set; }
        public ToolStripMenuItem NavigationToolStripMenuItem { get; private set; }
        public ToolStripMenuItem IdentficationToolStripMenuItem { get; private set; }
        public ToolStripMenuItem ToolBarToolStripMenuItem { get; private set; }
        public ToolStripMenuItem ViewSettingToolStripMenuItem { get; private set; }
        public ToolStripMenuItem UsToolStripMenuItem { get; private set; }
        public ToolStripMenuItem UsCrtnStngAllToolStripMenuItem { get; private set; }
        public ToolStripMenuItem UsDftStngToolStripMenuItem { get; private set; }
        public ToolStripMenuItem HelpDTMToolStripMenuItem { get; private set; }
        public ToolStripMenuItem AboutToolStripMenuItem { get; private set; }
        #endregion

        #region Check state
        public bool CheckNavigationButton { get { return _navigation.Checked; } set { _navigation.Checked = value; } }
        public bool CheckIdentificationButton { get { return _identification.Checked; } set { _identification.Checked = value; } }
        public bool CheckDataBase { get { return _dataBase.Checked; } set { _dataBase.Checked = value; } }
        public bool CheckDevice { get { return _device.Checked; } set { _device.Checked = value; } }
        public bool CheckFromDevice { get { return _fromDevice.Checked; } set { _fromDevice.Checked = value; } }
        public bool CheckToDevice { get { return _toDevice.Checked; } set { _toDevice.Checked = value; } }
        #endregion

        #region Enabled
        public bool EnableButtonAdjustSetValue { get { return _adjustSetValue.Enabled; } set { _adjustSetValue.Enabled = value; } }
        public bool EnableButtonCalibration { get { return _calibration.Enabled; } set { _calibration.Enabled = value; } }
        public bool EnableButtonDataBase { get { return _dataBase.Enabled; } set { _dataBase.Enabled = value; } }
        public bool EnableButtonDevReset { get { return _devReset.Enabled; } set { _devReset.Enabled = value; } }
        public bool EnableButtonDevice { get { return _device.Enabled; } set { _device.Enabled = value; } }
        public bool EnableButtonDiagnosis { get { return _diagnosis.Enabled; } set { _diagnosis.Enabled = value; } }
        public bool EnableButtonLoadFromDatabase { get { return _load.Enabled; } set { _load.Enabled = value; } }
        public bool EnableButtonNew { get { return _new.Enabled; } set { _new.Enabled = value; } }
        public bool EnableButtonObserve { get { return _observe.Enabled; } set { _observe.Enabled = value; } }
        public bool EnableButtonOptions { get { return _options.Enabled; } set { _options.Enabled = value; } }
        public bool EnableButtonSaveToDatabase { get { return _save.Enabled; } set { _save.Enabled = value; } }
        public bool EnableButtonSimulation { get { return _simulation.Enabled; } set { _simulation.Enabled = value; } }
        public bool EnableButtonTrend { get { return _trend.Enabled; } set { _trend.Enabled = value; } }
        public bool EnableFromDeviceButton { get { return _fromDevice.Enabled; } set { _fromDevice.Enabled = value; } }
        public bool EnableToDeviceButton { get { return _toDevice.Enabled; } set { _toDevice.Enabled = value; } }
        public bool EnableNavigationButton { get { return _navigation.Enabled; } set { _navigation.Enabled = value; } }
        public bool EnableIdentificationButton { get { return _identification.Enabled; } set { _identification.Enabled = value; } }
        public bool EnableSepratorFirst { get { return _separatorFirst.Enabled; } set { _separatorFirst.Enabled = value; } }
        public bool EnableSepratorSecond { get { return _separatorSecond.Enabled; } set { _separatorSecond.Enabled = value; } }

        public bool EnableEditMenus
        {
            get { return NewToolStripMenuItem.Enabled; }
            set
            {
                foreach (ToolStripMenuItem item in new[] { NewToolStripMenuItem, ImpFileToolStripMenuItem, ExpFileToolStripMenuItem,
                                                           LoadFromDatabaseToolStripMenuItem, SaveToDatabaseToolStripMenuItem })
                    item.Enabled = value;
            }
        }
        #endregion

        #region Visible
        public bool VisibleButtonAdjustSetValue { get { return _adjustSetValue.Available; } set { _adjustSetValue.Available = value; } }
        public bool VisibleButtonCalibration { get { return _calibration.Available; } set { _calibration.Available = value; } }
        public bool VisibleButtonDataBase { get { return _dataBase.Available; } set { _dataBase.Available = value; } }
        public bool VisibleButtonDevReset { get { return _devReset.Available; } set { _devReset.Available = value; } }
        public bool VisibleButtonDevice { get { return _device.Available; } set { _device.Available = value; } }
        public bool VisibleButtonDiagnosis { get { return _diagnosis.Available; } set { _diagnosis.Available = value; } }
        public bool VisibleButtonFromDevice { get { return _fromDevice.Available; } set { _fromDevice.Available = value; } }
        public bool VisibleButtonLoadFromDatabase { get { return _load.Available; } set { _load.Available = value; } }
        public bool VisibleButtonNew { get { return _new.Available; } set { _new.Available = value; } }
        public bool VisibleButtonObserve { get { return _observe.Available; } set { _observe.Available = value; } }
        public bool VisibleButtonOptions { get { return _options.Available; } set { _options.Available = value; } }
        public bool VisibleButtonSaveToDatabase { get { return _save.Available; } set { _save.Available = value; } }
        public bool VisibleButtonSimulation { get { return _simulation.Available; } set { _simulation.Available = value; } }
        public bool VisibleButtonToDevice { get { return _toDevice.Available; } set { _toDevice.Available = value; } }
        public bool VisibleButtonTrend { get { return _trend.Available; } set { _trend.Available = value; } }
        public bool VisibleSepratorFirst { get { return _separatorFirst.Available; } set { _separatorFirst.Available = value; } }
        public bool VisibleSepratorSecond { get { return _separatorSecond.Available; } set { _separatorSecond.Available = value; } }
        #endregion

        #region Layout modes (true: only these parts; false: menu, tool bar and identification)
        public bool ShowMenuAndIdent
        {
            get { return _showMenuAndIdent; }
            set { _showMenuAndIdent = value; ShowParts(true, !value, true); }
        }

        public bool ShowMenuAndTool
        {
            get { return _showMenuAndTool; }
            set { _showMenuAndTool = value; ShowParts(true, true, !value); }
        }

        public bool ShowOnlyMenuBar
        {
            get { return _showOnlyMenuBar; }
            set { _showOnlyMenuBar = value; ShowParts(true, !value, !value); }
        }

        public bool ShowOnlyToolBar
        {
            get { return _showOnlyToolBar; }
            set { _showOnlyToolBar = value; ShowParts(!value, true, !value); }
        }

        private void ShowParts(bool menu, bool tool, bool ident)
        {
            _menu.Visible = menu;
            _tool.Visible = tool;
            _ident.Visible = ident;
        }
        #endregion

        #region Tool tips (resource ids)
        public string ToolTipFromDevice { get { return _fromDevice.ToolTipText; } set { _fromDevice.ToolTipText = value; } }
        public string ToolTipToDevice { get { return _toDevice.ToolTipText; } set { _toDevice.ToolTipText = value; } }
        public string ToolTipHelpButton { get { return _help.ToolTipText; } set { _help.ToolTipText = value; } }
        public string ToolTipHideIdentification { get { return _identification.ToolTipText; } set { _identification.ToolTipText = value; } }
        public string ToolTipHideNavigation { get { return _navigation.ToolTipText; } set { _navigation.ToolTipText = value; } }
        public string ToolTipLoadFromDatabase { get { return _load.ToolTipText; } set { _load.ToolTipText = value; } }
        public string ToolTipNew { get { return _new.ToolTipText; } set { _new.ToolTipText = value; } }
        public string ToolTipPrintButton { get { return _print.ToolTipText; } set { _print.ToolTipText = value; } }
        public string ToolTipSaveToDatabase { get { return _save.ToolTipText; } set { _save.ToolTipText = value; } }
        public string ToolTipTextAdjustSetVal { get { return _adjustSetValue.ToolTipText; } set { _adjustSetValue.ToolTipText = value; } }
        public string ToolTipTextCalibration { get { return _calibration.ToolTipText; } set { _calibration.ToolTipText = value; } }
        public string ToolTipTextDataBase { get { return _dataBase.ToolTipText; } set { _dataBase.ToolTipText = value; } }
        public string ToolTipTextDevice { get { return _device.ToolTipText; } set { _device.ToolTipText = value; } }
        public string ToolTipTextDeviceReset { get { return _devReset.ToolTipText; } set { _devReset.ToolTipText = value; } }
        public string ToolTipTextDiagnosis { get { return _diagnosis.ToolTipText; } set { _diagnosis.ToolTipText = value; } }
        public string ToolTipTextObserve { get { return _observe.ToolTipText; } set { _observe.ToolTipText = value; } }
        public string ToolTipTextOptionButton { get { return _options.ToolTipText; } set { _options.ToolTipText = value; } }
        public string ToolTipTextSimulation { get { return _simulation.ToolTipText; } set { _simulation.ToolTipText = value; } }
        public string ToolTipTextTrend { get { return _trend.ToolTipText; } set { _trend.ToolTipText = value; } }
        // Tool tips of the identification strip.
        public string ToolTipTextDesc { get; set; }
        public string ToolTipTextDescValue { get; set; }
        public string ToolTipTextDeviceDataSet { get; set; }
        public string ToolTipTextDeviceValue { get; set; }
        public string ToolTipTextTag { get; set; }
        public string ToolTipTextTagValue { get; set; }
        #endregion

        /// <summary>The identification strip shows the bar's Text.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            _ident.Text = Text;
            base.OnTextChanged(e);
        }

        private static ToolStripMenuItem Menu(string text, params ToolStripItem[] items)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem(text);
            menu.DropDownItems.AddRange(items);
            return menu;
        }

        private ToolStripButton Button(string text, EventHandler click)
        {
            ToolStripButton button = new ToolStripButton(text) { DisplayStyle = ToolStripItemDisplayStyle.Text, Name = text };
            if (click != null)
                button.Click += click;
            _tool.Items.Add(button);
            return button;
        }

        private ToolStripSeparator Separator()
        {
            ToolStripSeparator separator = new ToolStripSeparator();
            _tool.Items.Add(separator);
            return separator;
        }

        private void Raise(EventHandler handler, EventArgs e)
        {
            if (handler != null)
                handler(this, e);
        }
    }
}
