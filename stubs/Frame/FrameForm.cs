// Stand-in for the FDT frame application: it loads the DTM object, lists the DTM's functions with their
// menu states, opens a function's view in a window (IDtmActiveXControl.Init through Dtm.OpenFunction),
// releases it (PrepareToRelease) when its window or the frame closes or when the view asks to close
// (DTGSVItems.CloseActivex), carries out the Connect, Disconnect and About menus, hands the DTM the user
// level, FDT lock, language (country code) and the instance's tag and descriptor, and offers the frame-driven
// upload, download, EasySetup download and abort through the always-view's IUploadDownloadHandlingByDriver.
// The status line shows the audit trail entries the views report.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace Frame
{
    public class FrameForm : Form
    {
        private readonly Dtm _dtm;
        private readonly ListBox _functions = new ListBox();
        private readonly Label _status = new Label();
        private readonly Dictionary<string, Form> _windows = new Dictionary<string, Form>();
        private readonly Timer _menuTimer = new Timer();

        public FrameForm(Dtm dtm)
        {
            _dtm = dtm;
            Text = "FDT frame";
            Size = new Size(760, 520);
            _functions.Dock = DockStyle.Fill;
            _functions.DoubleClick += delegate { Open(SelectedFunction()); };
            var frameItems = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 60 };
            AddChoice(frameItems, "User level", "&&private&&UserLevel", "0 Undefined", "1 Observer", "2 Operator", "3 Maintenance", "4 Specialist");
            AddChoice(frameItems, "FDT lock", "&&private_Fdt&&Locked", "0 Unlocked", "1 Locked");
            AddChoice(frameItems, "Language", "&&private&&CountryCode", "1033 en-US", "1031 de-DE");
            AddText(frameItems, "Tag", "&&private_PM&&TagName");
            AddText(frameItems, "Descriptor", "&&private_PM&&Descriptor");
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 70 };
            AddButton(buttons, "Open", delegate { Open(SelectedFunction()); });
            AddButton(buttons, "Upload", delegate { Request(OnlineParameterizeRequest.Upload); });
            AddButton(buttons, "Download", delegate { Request(OnlineParameterizeRequest.Download); });
            AddButton(buttons, "EasySetup download", delegate { Request(OnlineParameterizeRequest.EasySetUpDownLoad); });
            AddButton(buttons, "Abort", delegate { Request(OnlineParameterizeRequest.Abort); });
            _status.Dock = DockStyle.Bottom;
            _status.Height = 20;
            Controls.Add(_functions);
            Controls.Add(frameItems);
            Controls.Add(buttons);
            Controls.Add(_status);
            _dtm.CloseRequested += CloseWindow;
            _dtm.AuditTrailAdded += entry => _status.Text = "Audit trail: " + entry;
            // Closing the frame releases each open view as its window's close box does; a view that stays open
            // keeps the frame open.
            FormClosing += delegate(object sender, FormClosingEventArgs e)
            {
                foreach (Form window in new List<Form>(_windows.Values))
                    window.Close();
                e.Cancel = _windows.Count > 0;
            };
            _menuTimer.Interval = 500;
            _menuTimer.Tick += delegate { ShowFunctions(); };
            _menuTimer.Start();
            ShowFunctions();
        }

        private static void AddButton(Control parent, string text, EventHandler click)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            parent.Controls.Add(button);
        }

        // A frame item chosen from its values, each choice starting with the value.
        private void AddChoice(Control parent, string text, string item, params string[] choices)
        {
            parent.Controls.Add(new Label { Text = text, AutoSize = true });
            var choice = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 110 };
            choice.Items.AddRange(choices);
            choice.SelectedIndex = Array.FindIndex(choices, c => c.Split(' ')[0] == Convert.ToString(_dtm.Items.GetValue(item)));
            choice.SelectedIndexChanged += delegate { _dtm.Items.SetValue(item, int.Parse(choice.Text.Split(' ')[0])); };
            parent.Controls.Add(choice);
        }

        // A frame text item: typed text goes to the item on leaving the box, the item's changes show in it.
        private void AddText(Control parent, string text, string item)
        {
            parent.Controls.Add(new Label { Text = text, AutoSize = true });
            var box = new TextBox { Width = 130, Text = Convert.ToString(_dtm.Items.GetValue(item)) };
            box.Leave += delegate { _dtm.Items.SetValue(item, box.Text); };
            _dtm.Items.Subscribe(item, () => box.Text = Convert.ToString(_dtm.Items.GetValue(item)), 0);
            parent.Controls.Add(box);
        }

        private string SelectedFunction()
        {
            return _functions.SelectedIndex < 0 ? null : _dtm.Menus[_functions.SelectedIndex];
        }

        // The DTM's menus are listed with their menu state: bit 1 visible, bit 2 active.
        private void ShowFunctions()
        {
            int selected = _functions.SelectedIndex;
            _functions.BeginUpdate();
            _functions.Items.Clear();
            foreach (string function in _dtm.Menus)
            {
                int state = _dtm.MenuState(function);
                _functions.Items.Add(function + ((state & 2) != 0 ? "" : (state & 1) != 0 ? "  (inactive)" : "  (hidden)"));
            }
            _functions.SelectedIndex = selected < _functions.Items.Count ? selected : -1;
            _functions.EndUpdate();
        }

        public void Open(string function)
        {
            if (function == null)
                return;
            switch (function)
            {
                case "Connect":
                    _dtm.Connect();
                    return;
                case "Disconnect":
                    _dtm.Disconnect();
                    return;
                case "About":
                    _dtm.ShowAbout();
                    return;
            }
            if (_windows.ContainsKey(function))
            {
                _windows[function].Activate();
                return;
            }
            if (!_dtm.Functions.Contains(function))
            {
                _status.Text = function + " has no view";
                return;
            }
            Control view = _dtm.OpenFunction(function);
            if (view == null)
            {
                _status.Text = function + " could not be opened";
                return;
            }
            var window = new Form { Text = function, Size = new Size(1000, 720) };
            view.Dock = DockStyle.Fill;
            window.Controls.Add(view);
            window.FormClosing += delegate(object sender, FormClosingEventArgs e)
            {
                if (!_dtm.CloseFunction(view))
                    e.Cancel = true;
                else
                    _windows.Remove(function);
            };
            _windows[function] = window;
            window.Show(this);
        }

        // DTGSVItems.CloseActivex: once the view's handler has returned, its window closes as by its close box,
        // which releases the view; a request made while releasing finds the view gone.
        private void CloseWindow(string invokeId)
        {
            BeginInvoke((MethodInvoker)delegate
            {
                foreach (var pair in new List<KeyValuePair<string, Form>>(_windows))
                {
                    if (pair.Value.Controls.Count > 0 && _dtm.InvokeIdOf(pair.Value.Controls[0]) == invokeId)
                        pair.Value.Close();
                }
            });
        }

        private void Request(OnlineParameterizeRequest request)
        {
            var driver = _dtm.StartAlwaysView as IUploadDownloadHandlingByDriver;
            if (driver == null || !driver.GetUploadDownloadResponsibilities.ContainsKey(request) && request != OnlineParameterizeRequest.Abort)
                return;
            _status.Text = request + " running";
            driver.Do(request, delegate(bool result)
            {
                BeginInvoke((MethodInvoker)delegate { _status.Text = request + " done: " + result; });
            }, null);
        }
    }
}
