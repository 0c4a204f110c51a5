// Stand-in for the FDT frame application: it loads the DTM object, lists the DTM's functions with their
// menu states, opens a function's view in a window (IDtmActiveXControl.Init through Dtm.OpenFunction),
// releases it on close (PrepareToRelease), and offers the frame-driven upload, download, EasySetup download
// and abort through the always-view's IUploadDownloadHandlingByDriver. The status line shows the audit trail
// entries the views report.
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
            Size = new Size(420, 480);
            _functions.Dock = DockStyle.Fill;
            _functions.DoubleClick += delegate { Open(SelectedFunction()); };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 70 };
            AddButton(buttons, "Open", delegate { Open(SelectedFunction()); });
            AddButton(buttons, "Upload", delegate { Request(OnlineParameterizeRequest.Upload); });
            AddButton(buttons, "Download", delegate { Request(OnlineParameterizeRequest.Download); });
            AddButton(buttons, "EasySetup download", delegate { Request(OnlineParameterizeRequest.EasySetUpDownLoad); });
            AddButton(buttons, "Abort", delegate { Request(OnlineParameterizeRequest.Abort); });
            _status.Dock = DockStyle.Bottom;
            _status.Height = 20;
            Controls.Add(_functions);
            Controls.Add(buttons);
            Controls.Add(_status);
            _dtm.CloseRequested += CloseWindow;
            _dtm.AuditTrailAdded += entry => _status.Text = "Audit trail: " + entry;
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
                if (window.Tag == null && !_dtm.CloseFunction(view))
                    e.Cancel = true;
                else
                    _windows.Remove(function);
            };
            window.Tag = null;
            _windows[function] = window;
            window.Show(this);
        }

        // DTGSVItems.CloseActivex: the view has released itself, the window only closes.
        private void CloseWindow(string invokeId)
        {
            foreach (var pair in new List<KeyValuePair<string, Form>>(_windows))
            {
                if (pair.Value.Controls.Count > 0 && _dtm.InvokeIdOf(pair.Value.Controls[0]) == invokeId)
                {
                    pair.Value.Tag = "released";
                    pair.Value.Close();
                }
            }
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
