// Stand-in for the framework's DTGLabelTextUnit control (assembly DTGLblTextUnit): label, text box bound to the
// item ObjectNameText, unit (item ObjectNameUnit or text UnitTextId). Edits stay pending until committed.
using System;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGLabelTextUnit : DTGBoundControl, IRegUnregister
    {
        private readonly TextBox _box = new TextBox();
        private string _pendingText;
        private bool _updating;
        private ItemDefinition _def;

        public DTGLabelTextUnit()
        {
            _box.TextChanged += BoxTextChanged;
            AddParts();
        }

        protected override Control Inner
        {
            get { return _box; }
        }

        #region Binding
        public string ObjectNameText { get; set; } = "";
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

        protected override string ObjectName
        {
            get { return ObjectNameText; }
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
            CommitValue(ObjectNameText, value);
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

        private void ShowIconState()
        {
            DataState state = EditState;
            ShowStateMark(state == DataState.InvalidData ? "!" : state == DataState.Changed ? "*" : "");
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
        public string ToolTipIcon { get; set; }
        #endregion

        #region Layout
        public int LeftText { get { return LeftInner; } set { LeftInner = value; } }
        public int TextWidth { get { return InnerWidth; } set { InnerWidth = value; } }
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
