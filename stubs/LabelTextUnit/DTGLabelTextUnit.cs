// Stand-in for the framework's DTGLabelTextUnit control (assembly DTGLblTextUnit): label, text box bound to the
// item ObjectNameText, unit (item ObjectNameUnit or text UnitTextId). Edits stay pending until committed.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGLabelTextUnit : DTGBoundControl, IRegUnregister
    {
        private readonly Label _label = new Label();
        private readonly TextBox _box = new TextBox();
        private readonly Label _unit = new Label();
        private readonly Label _icon = new Label();
        private ToolTip _toolTip;
        private string _pendingText;
        private bool _updating;
        private ItemDefinition _def;
        private string _captionLabel, _captionUnit, _labelTextId, _unitTextId, _toolTipText;
        private int _leftLabel, _leftText = 150, _leftUnit = 256, _widthLabel = 120, _textWidth = 100, _widthUnit = 30;
        private bool _visibleLabel = true, _visibleUnit = true, _showIcon = true;

        public DTGLabelTextUnit()
        {
            _label.AutoSize = false;
            _label.TextAlign = ContentAlignment.MiddleLeft;
            _unit.AutoSize = false;
            _unit.TextAlign = ContentAlignment.MiddleLeft;
            _icon.AutoSize = false;
            _icon.ForeColor = Color.Red;
            _icon.Width = 12;
            _box.TextChanged += BoxTextChanged;
            Controls.Add(_label);
            Controls.Add(_box);
            Controls.Add(_unit);
            Controls.Add(_icon);
            LayoutParts();
            Size = new Size(_leftUnit + _widthUnit + _icon.Width, _box.Height);
        }

        #region Binding
        public string ObjectNameText { get; set; } = "";
        public string ObjectNameUnit { get; set; } = "";
        public string ObjectNameDispVal { get; set; } = "";
        public int CycleTimeText { get; set; }
        public int CycleTimeUnit { get; set; }
        public bool RegisterStatusText { get; set; }
        public bool RegisterStatusUnit { get; set; }
        public string MinLimt { get; set; } = "";
        public string MaxLimt { get; set; } = "";
        public int SetPrecision { get; set; } = -1;
        public bool OutputCurrent { get; set; }
        public ParameterIcon SetIcon { get; set; }

        public bool ReadOnly
        {
            get { return _box.ReadOnly; }
            set { _box.ReadOnly = value; }
        }

        protected override void OnBind()
        {
            _def = Definition(ObjectNameText);
            foreach (string item in new[] { ObjectNameUnit, MinLimt, MaxLimt })
                Definition(item);
            Watch(ObjectNameText, CycleTimeText, ShowValue);
            Watch(ObjectNameUnit, CycleTimeUnit, ShowTexts);
            Watch(MinLimt, 0, ShowIconState);
            Watch(MaxLimt, 0, ShowIconState);
            ShowTexts();
            ShowValue();
        }

        public override bool HasPendingEdit
        {
            get { return _pendingText != null; }
        }

        public override DataState EditState
        {
            get
            {
                if (_pendingText == null)
                    return DataState.COMMITTED;
                object value;
                return TryParse(_def, _pendingText, out value) && InLimits(_def, value, MinLimt, MaxLimt)
                    ? DataState.Changed : DataState.InvalidData;
            }
        }

        public override void Commit()
        {
            object value;
            if (_pendingText == null || !TryParse(_def, _pendingText, out value) || !InLimits(_def, value, MinLimt, MaxLimt))
                return;
            _pendingText = null;
            Manager.SetValue(ObjectNameText, value);
            ShowValue();
        }

        public override void Discard()
        {
            DropPendingEdit();
            ShowValue();
        }

        protected override void DropPendingEdit()
        {
            _pendingText = null;
            ShowIconState();
        }

        void IRegUnregister.Register(IAppletItemManager appletItemManager, object owner)
        {
            Bind(appletItemManager as AppletItemManager);
        }

        void IRegUnregister.UnRegister()
        {
            Unbind();
        }

        void IRegUnregister.CommitParameterChange()
        {
            Commit();
        }

        private void ShowValue()
        {
            if (_pendingText == null && _def != null)
                SetBoxText(FormatValue(_def, Value(ObjectNameText), SetPrecision));
            ShowIconState();
        }

        private void ShowTexts()
        {
            _label.Text = IsBound ? ResourceText(_labelTextId, _captionLabel) : _captionLabel ?? "";
            if (!IsBound)
                _unit.Text = _captionUnit ?? "";
            else if (!string.IsNullOrEmpty(ObjectNameUnit) && Manager.GetDefinition(ObjectNameUnit) != null)
                _unit.Text = FormatValue(Manager.GetDefinition(ObjectNameUnit), Value(ObjectNameUnit), -1);
            else if (!string.IsNullOrEmpty(ObjectNameUnit))
                _unit.Text = ResourceText(ObjectNameUnit, ObjectNameUnit);
            else
                _unit.Text = ResourceText(_unitTextId, _captionUnit);
        }

        private void ShowIconState()
        {
            DataState state = EditState;
            _icon.Text = state == DataState.InvalidData ? "!" : state == DataState.Changed ? "*" : "";
        }

        private void SetBoxText(string text)
        {
            _updating = true;
            _box.Text = text;
            _updating = false;
        }

        private void BoxTextChanged(object sender, EventArgs e)
        {
            if (_updating || !IsBound || _box.ReadOnly || _def == null)
                return;
            _pendingText = _box.Text;
            ShowIconState();
        }
        #endregion

        #region Texts
        public string CaptionLabel
        {
            get { return _captionLabel; }
            set { _captionLabel = value; ShowTexts(); }
        }

        public string CaptionUnit
        {
            get { return _captionUnit; }
            set { _captionUnit = value; ShowTexts(); }
        }

        public string LabelTextId
        {
            get { return _labelTextId; }
            set { _labelTextId = value; ShowTexts(); }
        }

        public string UnitTextId
        {
            get { return _unitTextId; }
            set { _unitTextId = value; ShowTexts(); }
        }

        public string ToolTipText
        {
            get { return _toolTipText; }
            set
            {
                _toolTipText = value;
                if (string.IsNullOrEmpty(value) && _toolTip == null)
                    return;
                if (_toolTip == null)
                    _toolTip = new ToolTip();
                _toolTip.SetToolTip(_box, value);
            }
        }

        public string ToolTipIcon { get; set; }
        #endregion

        #region Layout
        public bool ShowIcon
        {
            get { return _showIcon; }
            set { _showIcon = value; LayoutParts(); }
        }

        public bool SuppressResize { get; set; }

        public ContentAlignment AlignmentLabel
        {
            get { return _label.TextAlign; }
            set { _label.TextAlign = value; }
        }

        public ContentAlignment AlignmentUnit
        {
            get { return _unit.TextAlign; }
            set { _unit.TextAlign = value; }
        }

        public Color BackColorControl
        {
            get { return _box.BackColor; }
            set { _box.BackColor = value; }
        }

        public int LeftLabel { get { return _leftLabel; } set { _leftLabel = value; LayoutParts(); } }
        public int LeftText { get { return _leftText; } set { _leftText = value; LayoutParts(); } }
        public int LeftUnit { get { return _leftUnit; } set { _leftUnit = value; LayoutParts(); } }
        public int WidthLabel { get { return _widthLabel; } set { _widthLabel = value; LayoutParts(); } }
        public int TextWidth { get { return _textWidth; } set { _textWidth = value; LayoutParts(); } }
        public int WidthUnit { get { return _widthUnit; } set { _widthUnit = value; LayoutParts(); } }
        public bool VisibleLabel { get { return _visibleLabel; } set { _visibleLabel = value; LayoutParts(); } }
        public bool VisibleUnit { get { return _visibleUnit; } set { _visibleUnit = value; LayoutParts(); } }

        private void LayoutParts()
        {
            int height = _box.Height;
            _label.SetBounds(_leftLabel, 0, _widthLabel, height);
            _box.SetBounds(_leftText, 0, _textWidth, height);
            _unit.SetBounds(_leftUnit, 0, _widthUnit, height);
            _icon.SetBounds(_leftUnit + _widthUnit, 0, _icon.Width, height);
            _label.Visible = _visibleLabel;
            _unit.Visible = _visibleUnit;
            _icon.Visible = _showIcon;
        }
        #endregion

        #region TextBox pass-through
        public HorizontalAlignment TextAlign { get { return _box.TextAlign; } set { _box.TextAlign = value; } }
        public bool AcceptsReturn { get { return _box.AcceptsReturn; } set { _box.AcceptsReturn = value; } }
        public AutoCompleteMode AutoCompleteMode { get { return _box.AutoCompleteMode; } set { _box.AutoCompleteMode = value; } }
        public AutoCompleteSource AutoCompleteSource { get { return _box.AutoCompleteSource; } set { _box.AutoCompleteSource = value; } }
        public CharacterCasing CharacterCasing { get { return _box.CharacterCasing; } set { _box.CharacterCasing = value; } }
        public bool HideSelection { get { return _box.HideSelection; } set { _box.HideSelection = value; } }
        public int MaxLength { get { return _box.MaxLength; } set { _box.MaxLength = value; } }
        public bool Multiline { get { return _box.Multiline; } set { _box.Multiline = value; } }
        public char PasswordChar { get { return _box.PasswordChar; } set { _box.PasswordChar = value; } }
        public ScrollBars ScrollBars { get { return _box.ScrollBars; } set { _box.ScrollBars = value; } }
        public bool UseSystemPasswordChar { get { return _box.UseSystemPasswordChar; } set { _box.UseSystemPasswordChar = value; } }
        public bool WordWrap { get { return _box.WordWrap; } set { _box.WordWrap = value; } }

        public string[] Lines
        {
            get { return _box.Lines; }
            set
            {
                if (IsBound)
                    return;
                _updating = true;
                _box.Lines = value;
                _updating = false;
            }
        }
        #endregion
    }
}
