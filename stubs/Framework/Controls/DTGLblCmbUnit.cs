// Stand-in for the framework's DTGLblCmbUnit control: label, combo box listing the enumeration options of the
// item ObjectNameCombo (only the positions that &&ObjectLimit&&<item> allows, when that item exists), unit.
// A new selection stays pending until committed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGLblCmbUnit : DTGBoundControl
    {
        private const string LIMIT_PREFIX = "&&ObjectLimit&&";
        private readonly ComboBox _combo = new ComboBox();
        private readonly List<int> _codes = new List<int>();
        private int? _pendingCode;
        private bool _updating;
        private ItemDefinition _def;

        public DTGLblCmbUnit()
        {
            _combo.DropDownStyle = ComboBoxStyle.DropDownList;
            _combo.SelectedIndexChanged += ComboSelectedIndexChanged;
            AddParts();
        }

        protected override Control Inner
        {
            get { return _combo; }
        }

        #region Binding
        public string ObjectNameCombo { get; set; } = "";
        public int CycleTimeCombo { get; set; }
        public bool RegisterStatusCombo { get; set; }
        public bool RegisterStatusUnit { get; set; }
        public ComboParameterIcon SetIcon { get; set; }

        public bool Editable
        {
            get { return _combo.Enabled; }
            set { _combo.Enabled = value; }
        }

        public int SelectedIndex
        {
            get { return _combo.SelectedIndex; }
            set
            {
                if (value >= -1 && value < _combo.Items.Count)
                    _combo.SelectedIndex = value;
            }
        }

        /// <summary>The text of the selection: the pending one, else the item's current value.</summary>
        public override string Text
        {
            get
            {
                if (_pendingCode.HasValue)
                    return OptionText(_def, _pendingCode.Value);
                if (_def != null && Value(ObjectNameCombo) != null)
                    return FormatValue(_def, Value(ObjectNameCombo), -1);
                return _combo.Text;
            }
            set { base.Text = value; }
        }

        protected override string ObjectName
        {
            get { return ObjectNameCombo; }
        }

        protected override void OnBind()
        {
            _def = Definition(ObjectNameCombo);
            if (!string.IsNullOrEmpty(ObjectNameUnit) && Manager.GetDefinition(ObjectNameUnit) != null)
                Watch(ObjectNameUnit, 0, ShowTexts);
            Watch(ObjectNameCombo, CycleTimeCombo, ShowValue);
            Watch(LIMIT_PREFIX + ObjectNameCombo, 0, FillList);
            ShowTexts();
            FillList();
        }

        public override bool HasPendingEdit
        {
            get { return _pendingCode.HasValue; }
        }

        public override DataState EditState
        {
            get { return _pendingCode.HasValue ? DataState.Changed : DataState.COMMITTED; }
        }

        public override void Commit()
        {
            if (!_pendingCode.HasValue)
                return;
            object current = Value(ObjectNameCombo) ?? _def.Default;
            object value;
            if (!TryConvert(_pendingCode.Value, current == null ? typeof(int) : current.GetType(), out value))
                return;
            _pendingCode = null;
            CommitValue(ObjectNameCombo, value);
            ShowValue();
        }

        public override void Discard()
        {
            DropPendingEdit();
            ShowValue();
        }

        protected override void DropPendingEdit()
        {
            _pendingCode = null;
            ShowStateMark("");
        }

        /// <summary>Lists the item's options, leaving out the positions the limit item marks 0.</summary>
        private void FillList()
        {
            _codes.Clear();
            _updating = true;
            _combo.Items.Clear();
            if (HasOptions(_def))
            {
                IList allowed = null;
                if (Manager.GetDefinition(LIMIT_PREFIX + ObjectNameCombo) != null)
                    allowed = Value(LIMIT_PREFIX + ObjectNameCombo) as IList;
                for (int position = 0; position < _def.Options.Count; position++)
                {
                    if (allowed != null && position < allowed.Count && Convert.ToInt32(allowed[position]) == 0)
                        continue;
                    _codes.Add(_def.Options[position].Key);
                    _combo.Items.Add(ResourceText(_def.Options[position].Value, _def.Options[position].Value));
                }
            }
            _updating = false;
            ShowValue();
        }

        private void ShowValue()
        {
            _updating = true;
            if (_pendingCode.HasValue)
                _combo.SelectedIndex = _codes.IndexOf(_pendingCode.Value);
            else
            {
                object value = _def == null ? null : Value(ObjectNameCombo);
                int index = -1;
                if (value != null && IsIntegral(value))
                    index = _codes.IndexOf(Convert.ToInt32(value));
                _combo.SelectedIndex = index;
            }
            _updating = false;
            ShowStateMark(_pendingCode.HasValue ? "*" : "");
        }

        private void ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            if (_updating || !IsBound || _combo.SelectedIndex < 0)
                return;
            _pendingCode = _codes[_combo.SelectedIndex];
            ShowStateMark("*");
        }
        #endregion

        #region Texts
        public object ToolTipIcon { get; set; }
        #endregion

        #region Layout
        public int LeftCombo { get { return LeftInner; } set { LeftInner = value; } }
        public int ComboWidth { get { return InnerWidth; } set { InnerWidth = value; } }
        #endregion

        #region ComboBox pass-through
        public AutoCompleteMode AutoCompleteMode { get { return _combo.AutoCompleteMode; } set { _combo.AutoCompleteMode = value; } }
        public AutoCompleteSource AutoCompleteSource { get { return _combo.AutoCompleteSource; } set { _combo.AutoCompleteSource = value; } }
        public DrawMode DrawMode { get { return _combo.DrawMode; } set { _combo.DrawMode = value; } }
        public int DropDownHeight { get { return _combo.DropDownHeight; } set { _combo.DropDownHeight = value; } }
        public ComboBoxStyle DropDownStyle { get { return _combo.DropDownStyle; } set { _combo.DropDownStyle = value; } }
        public int DropDownWidth { get { return _combo.DropDownWidth; } set { _combo.DropDownWidth = value; } }
        public FlatStyle FlatStyle { get { return _combo.FlatStyle; } set { _combo.FlatStyle = value; } }
        public IFormatProvider FormatInfo { get { return _combo.FormatInfo; } set { _combo.FormatInfo = value; } }
        public bool FormattingEnabled { get { return _combo.FormattingEnabled; } set { _combo.FormattingEnabled = value; } }
        public bool IntegralHeight { get { return _combo.IntegralHeight; } set { _combo.IntegralHeight = value; } }
        // As in WinForms, a normally drawn list keeps its own item height (under Mono a set one blanks the entries).
        public int ItemHeight { get { return _combo.ItemHeight; } set { if (DrawMode != DrawMode.Normal) _combo.ItemHeight = value; } }
        public int MaxDropDownItems { get { return _combo.MaxDropDownItems; } set { _combo.MaxDropDownItems = value; } }
        public int MaxLength { get { return _combo.MaxLength; } set { _combo.MaxLength = value; } }
        public bool Sorted { get { return _combo.Sorted; } set { _combo.Sorted = value; } }
        // The list is the item's options; a data source, item or value set from outside is only kept.
        public object DataSource { get; set; }
        public object SelectedItem { get; set; }
        public object SelectedValue { get; set; }
        #endregion
    }
}
