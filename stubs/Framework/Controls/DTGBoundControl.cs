// Stand-in for the framework's item-bound control base (DRAVEVIO.DTM500.Library): what DTGLabelTextUnit and
// DTGLblCmbUnit share. A bound control shows items of an AppletItemManager, keeps the user's edit pending
// and writes it to the item only on Commit - or when a sequence that writes one of the control's items to the
// device is started (AppletItemManager.BeforeWrite): then a valid pending edit is committed first. A value the
// DTM's code puts to the control's item (AppletItemManager.ValuePut) replaces its pending edit. A commit that
// changes the item is reported through Committed (item, old text, new text). It lays out one row: label, the
// inner text box or combo box (Inner), unit label and state mark.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public abstract class DTGBoundControl : UserControl
    {
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        private readonly List<IDisposable> _subscriptions = new List<IDisposable>();
        private readonly List<string> _watched = new List<string>();
        private readonly Label _label = new Label();
        private readonly Label _unit = new Label();
        private readonly Label _icon = new Label();
        private AppletItemManager _manager;
        private ToolTip _toolTip;
        private string _captionLabel, _captionUnit, _labelTextId, _unitTextId, _toolTipText;
        private int _leftLabel, _leftInner = 150, _leftUnit = 256, _widthLabel = 120, _innerWidth = 100, _widthUnit = 30;
        private bool _visibleLabel = true, _visibleUnit = true, _showIcon = true;

        protected DTGBoundControl()
        {
            _label.AutoSize = false;
            _label.TextAlign = ContentAlignment.MiddleLeft;
            _unit.AutoSize = false;
            _unit.TextAlign = ContentAlignment.MiddleLeft;
            _icon.AutoSize = false;
            _icon.ForeColor = Color.Red;
            _icon.Width = 12;
        }

        /// <summary>The text box or combo box between label and unit.</summary>
        protected abstract Control Inner { get; }

        /// <summary>Adds label, inner control, unit and state mark and sizes the control to them (end of a constructor).</summary>
        protected void AddParts()
        {
            Controls.Add(_label);
            Controls.Add(Inner);
            Controls.Add(_unit);
            Controls.Add(_icon);
            LayoutParts();
            Size = new Size(_leftUnit + _widthUnit + _icon.Width, Inner.Height);
        }

        protected AppletItemManager Manager { get { return _manager; } }

        public bool IsBound { get { return _manager != null; } }

        /// <summary>Binds the control to the items named by its ObjectName* properties and shows their values.</summary>
        public void Bind(AppletItemManager manager)
        {
            Unbind();
            if (manager == null)
                return;
            _manager = manager;
            _manager.BeforeWrite += CommitBeforeWrite;
            _manager.ValuePut += DiscardOnPut;
            OnBind();
        }

        public void Unbind()
        {
            foreach (IDisposable subscription in _subscriptions)
                subscription.Dispose();
            _subscriptions.Clear();
            _watched.Clear();
            if (_manager == null)
                return;
            _manager.BeforeWrite -= CommitBeforeWrite;
            _manager.ValuePut -= DiscardOnPut;
            _manager = null;
            DropPendingEdit();
        }

        /// <summary>True while the user's edit has not been committed or discarded.</summary>
        public abstract bool HasPendingEdit { get; }

        /// <summary>COMMITTED when nothing is pending, Changed for a valid pending edit, InvalidData otherwise.</summary>
        public abstract DataState EditState { get; }

        /// <summary>Writes a valid pending edit to its item; an invalid one stays pending.</summary>
        public abstract void Commit();

        /// <summary>Raised when a commit changed the item: item name, old and new value as text.</summary>
        public event Action<string, string, string> Committed;

        /// <summary>Writes value to the item (Commit); a change is reported through Committed.</summary>
        protected void CommitValue(string item, object value)
        {
            ItemDefinition def = Manager.GetDefinition(item);
            string from = FormatValue(def, Value(item), -1);
            if (Manager.SetValue(item, value) != GeneralCodes.OK)
                return;
            string to = FormatValue(def, Value(item), -1);
            Action<string, string, string> handler = Committed;
            if (from != to && handler != null)
                handler(item, from, to);
        }

        /// <summary>Drops the pending edit and shows the item's value again.</summary>
        public abstract void Discard();

        protected abstract void OnBind();

        /// <summary>The item the control shows and edits.</summary>
        protected abstract string ObjectName { get; }

        protected abstract void DropPendingEdit();

        /// <summary>Item whose value is the unit text; when no such item exists, the unit's text id.</summary>
        public string ObjectNameUnit { get; set; } = "";

        protected void ShowTexts()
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

        /// <summary>Shows mark ("*" changed, "!" invalid, "" committed) beside the unit.</summary>
        protected void ShowStateMark(string mark)
        {
            _icon.Text = mark;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Unbind();
            base.Dispose(disposing);
        }

        /// <summary>The item's definition, or null (logged) when the manager does not know it.</summary>
        protected ItemDefinition Definition(string item)
        {
            if (_manager == null || string.IsNullOrEmpty(item))
                return null;
            ItemDefinition def = _manager.GetDefinition(item);
            if (def == null)
                Console.Error.WriteLine("unknown item " + item);
            return def;
        }

        /// <summary>Runs changed on the UI thread whenever the item changes (and every cycleTime while bound).</summary>
        protected void Watch(string item, int cycleTime, Action changed)
        {
            if (_manager == null || string.IsNullOrEmpty(item) || _manager.GetDefinition(item) == null)
                return;
            AppletItemManager manager = _manager;
            IDisposable subscription = manager.Subscribe(item, () =>
            {
                if (_manager == manager && !IsDisposed)
                    changed();
            }, (short)cycleTime);
            if (subscription != null)
                _subscriptions.Add(subscription);
            _watched.Add(item);
        }

        private void CommitBeforeWrite(ICollection<string> items)
        {
            if (!IsDisposed && EditState == DataState.Changed && _watched.Exists(items.Contains))
                Commit();
        }

        private void DiscardOnPut(string item)
        {
            if (!IsDisposed && HasPendingEdit && item == ObjectName)
                Discard();
        }

        protected object Value(string item)
        {
            return _manager == null || string.IsNullOrEmpty(item) ? null : _manager.GetValue(item);
        }

        /// <summary>The string table's text for key; fallback when the table has no such key.</summary>
        protected string ResourceText(string key, string fallback)
        {
            if (string.IsNullOrEmpty(key))
                return fallback ?? "";
            string text = _manager == null ? key : _manager.GetText(key);
            return text == key && !string.IsNullOrEmpty(fallback) ? fallback : text;
        }

        protected static bool HasOptions(ItemDefinition def)
        {
            return def != null && def.Options != null && def.Options.Count > 0;
        }

        protected string OptionText(ItemDefinition def, int code)
        {
            foreach (KeyValuePair<int, string> option in def.Options)
                if (option.Key == code)
                    return ResourceText(option.Value, option.Value);
            return code.ToString(Inv);
        }

        protected string FormatValue(ItemDefinition def, object value, int precision)
        {
            if (value == null)
                return "";
            if (HasOptions(def) && IsIntegral(value))
                return OptionText(def, Convert.ToInt32(value, Inv));
            if (value is float && precision < 0)
                return ((float)value).ToString(Inv);
            if (value is float || value is double || value is decimal)
            {
                double d = Convert.ToDouble(value, Inv);
                return precision < 0 ? d.ToString(Inv) : d.ToString("F" + precision, Inv);
            }
            int[] codes = value as int[];
            if (codes != null && def != null && def.Type == DataTypeId.DATE && codes.Length == 3)
                return string.Format(Inv, "{0:00}.{1:00}.{2:0000}", codes[0], codes[1], codes[2] + 1900);
            if (codes != null && def != null && def.Type == DataTypeId.TYPE_OCTETVARIABLE)
                return new string(Array.ConvertAll(codes, c => (char)c));
            if (value is DateTime)
                return ((DateTime)value).ToString("dd.MM.yyyy", Inv);
            if (value is IEnumerable && !(value is string))
            {
                List<string> parts = new List<string>();
                foreach (object part in (IEnumerable)value)
                    parts.Add(Convert.ToString(part, Inv));
                return string.Join(" ", parts);
            }
            return Convert.ToString(value, Inv);
        }

        /// <summary>Parses text into a value of the item's type (the type of its current value or default).</summary>
        protected bool TryParse(ItemDefinition def, string text, out object value)
        {
            value = null;
            text = (text ?? "").Trim();
            object current = Value(def.Name) ?? def.Default;
            Type type = current == null ? typeof(string) : current.GetType();
            if (HasOptions(def))
            {
                foreach (KeyValuePair<int, string> option in def.Options)
                    if (text == ResourceText(option.Value, option.Value) || text == option.Key.ToString(Inv))
                        return TryConvert(option.Key, type, out value);
                return false;
            }
            if (type == typeof(string))
            {
                value = text;
                return true;
            }
            if (type == typeof(float) || type == typeof(double) || type == typeof(decimal))
            {
                double d;
                if (!double.TryParse(text, NumberStyles.Float, Inv, out d) || double.IsNaN(d) || double.IsInfinity(d))
                    return false;
                if (type == typeof(float) && Math.Abs(d) > float.MaxValue)
                    return false;
                return TryConvert(d, type, out value);
            }
            if (IsIntegral(current))
            {
                decimal n;
                return decimal.TryParse(text, NumberStyles.Integer, Inv, out n) && TryConvert(n, type, out value);
            }
            if (type == typeof(bool))
            {
                bool b;
                if (text == "1" || text == "0")
                    b = text == "1";
                else if (!bool.TryParse(text, out b))
                    return false;
                value = b;
                return true;
            }
            if (def.Type == DataTypeId.DATE || type == typeof(DateTime))
            {
                DateTime date;
                if (!DateTime.TryParseExact(text, new[] { "dd.MM.yyyy", "d.M.yyyy", "yyyy-MM-dd" }, Inv, DateTimeStyles.None, out date))
                    return false;
                value = date.ToString("dd.MM.yyyy", Inv);
                return true;
            }
            if (def.Type == DataTypeId.TYPE_OCTETVARIABLE)
            {
                value = text;
                return true;
            }
            return TryConvert(text, type, out value);
        }

        /// <summary>False when a numeric value lies outside the item's own range or the limit items' values.</summary>
        protected bool InLimits(ItemDefinition def, object value, string minItem, string maxItem)
        {
            if (value == null || value is string || value is bool || !(value is IConvertible) || value is DateTime)
                return true;
            double d = Convert.ToDouble(value, Inv);
            double limit;
            if (def.Min.HasValue && d < def.Min.Value)
                return false;
            if (def.Max.HasValue && d > def.Max.Value)
                return false;
            if (LimitValue(minItem, out limit) && d < limit)
                return false;
            if (LimitValue(maxItem, out limit) && d > limit)
                return false;
            return true;
        }

        private bool LimitValue(string item, out double limit)
        {
            limit = 0;
            if (string.IsNullOrEmpty(item) || _manager == null || _manager.GetDefinition(item) == null)
                return false;
            object value = Value(item);
            if (value == null)
                return false;
            try
            {
                limit = Convert.ToDouble(value, Inv);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (InvalidCastException)
            {
                return false;
            }
        }

        protected static bool IsIntegral(object value)
        {
            return value is int || value is uint || value is short || value is ushort || value is byte
                   || value is sbyte || value is long || value is ulong || value is Enum;
        }

        protected static bool TryConvert(object source, Type type, out object value)
        {
            value = null;
            try
            {
                value = type.IsEnum ? Enum.ToObject(type, source) : Convert.ChangeType(source, type, Inv);
                return true;
            }
            catch (OverflowException)
            {
                return false;
            }
            catch (InvalidCastException)
            {
                return false;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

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
                _toolTip.SetToolTip(Inner, value);
            }
        }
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
            get { return Inner.BackColor; }
            set { Inner.BackColor = value; }
        }

        public int LeftLabel { get { return _leftLabel; } set { _leftLabel = value; LayoutParts(); } }
        protected int LeftInner { get { return _leftInner; } set { _leftInner = value; LayoutParts(); } }
        public int LeftUnit { get { return _leftUnit; } set { _leftUnit = value; LayoutParts(); } }
        public int WidthLabel { get { return _widthLabel; } set { _widthLabel = value; LayoutParts(); } }
        protected int InnerWidth { get { return _innerWidth; } set { _innerWidth = value; LayoutParts(); } }
        public int WidthUnit { get { return _widthUnit; } set { _widthUnit = value; LayoutParts(); } }
        public bool VisibleLabel { get { return _visibleLabel; } set { _visibleLabel = value; LayoutParts(); } }
        public bool VisibleUnit { get { return _visibleUnit; } set { _visibleUnit = value; LayoutParts(); } }

        private void LayoutParts()
        {
            int height = Inner.Height;
            _label.SetBounds(_leftLabel, 0, _widthLabel, height);
            Inner.SetBounds(_leftInner, 0, _innerWidth, height);
            _unit.SetBounds(_leftUnit, 0, _widthUnit, height);
            _icon.SetBounds(_leftUnit + _widthUnit, 0, _icon.Width, height);
            _label.Visible = _visibleLabel;
            _unit.Visible = _visibleUnit;
            _icon.Visible = _showIcon;
        }
        #endregion
    }
}
