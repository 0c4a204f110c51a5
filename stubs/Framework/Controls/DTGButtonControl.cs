// Stand-in for the framework's DTGButtonControl: the OK / Cancel / Apply / Close button row of a view.
// Button texts given as DTGBUTTONCONTROL_<NAME> resource ids show <Name>; ShowButtonN answers what was last set.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGButtonControl : UserControl
    {
        private const string TEXT_ID_PREFIX = "DTGBUTTONCONTROL_";
        private readonly Button[] _buttons = new Button[4];
        private readonly string[] _texts = new string[4];
        private readonly bool[] _shown = { true, true, true, true };

        public event EventHandler Button1Click;
        public event EventHandler Button2Click;
        public event EventHandler Button3Click;
        public event EventHandler Button4Click;

        public DTGButtonControl()
        {
            FlowLayoutPanel row = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };
            for (int i = 3; i >= 0; i--)
            {
                int number = i + 1;
                _buttons[i] = new Button { Name = "Button" + number, Width = 80 };
                _buttons[i].Click += (sender, e) => OnButtonClick(number, e);
                row.Controls.Add(_buttons[i]);
            }
            Controls.Add(row);
            Button1Text = "DTGBUTTONCONTROL_OK";
            Button2Text = "DTGBUTTONCONTROL_CANCEL";
            Button3Text = "DTGBUTTONCONTROL_APPLY";
            Button4Text = "DTGBUTTONCONTROL_CLOSE";
        }

        public string Button1Text { get { return _texts[0]; } set { SetText(0, value); } }
        public string Button2Text { get { return _texts[1]; } set { SetText(1, value); } }
        public string Button3Text { get { return _texts[2]; } set { SetText(2, value); } }
        public string Button4Text { get { return _texts[3]; } set { SetText(3, value); } }
        public bool Button1Enabled { get { return _buttons[0].Enabled; } set { _buttons[0].Enabled = value; } }
        public bool Button2Enabled { get { return _buttons[1].Enabled; } set { _buttons[1].Enabled = value; } }
        public bool Button3Enabled { get { return _buttons[2].Enabled; } set { _buttons[2].Enabled = value; } }
        public bool Button4Enabled { get { return _buttons[3].Enabled; } set { _buttons[3].Enabled = value; } }
        public bool ShowButton1 { get { return _shown[0]; } set { _buttons[0].Visible = _shown[0] = value; } }
        public bool ShowButton2 { get { return _shown[1]; } set { _buttons[1].Visible = _shown[1] = value; } }
        public bool ShowButton3 { get { return _shown[2]; } set { _buttons[2].Visible = _shown[2] = value; } }
        public bool ShowButton4 { get { return _shown[3]; } set { _buttons[3].Visible = _shown[3] = value; } }

        private void SetText(int index, string text)
        {
            _texts[index] = text;
            if (text != null && text.StartsWith(TEXT_ID_PREFIX, StringComparison.Ordinal))
                text = CultureInfo.InvariantCulture.TextInfo.ToTitleCase(text.Substring(TEXT_ID_PREFIX.Length).ToLowerInvariant());
            _buttons[index].Text = text;
        }

        private void OnButtonClick(int number, EventArgs e)
        {
            EventHandler handler = number == 1 ? Button1Click : number == 2 ? Button2Click : number == 3 ? Button3Click : Button4Click;
            if (handler != null)
                handler(this, e);
        }
    }
}
