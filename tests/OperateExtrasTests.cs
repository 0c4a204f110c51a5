/*
 * Checks three device functions through the view OpenFunction returns for each name, hosted in a
 * plain Form so its controls get created and laid out. Each test calls Open first, which sets the
 * fields that Dispose later reads, and Dispose skips everything when no window exists. Prompts are
 * steered through Dlg.Answer and checked through Dlg.Messages. Device state is set or read through
 * _dtm.Device, and results that come later are polled with Ui.WaitFor and a timeout in seconds.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;
using Tests.Support;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Operate (totalizers), Resets (device reset, factory defaults) and ExporttToCSV (parameter dump), each through
    /// the view the frame opens for the function.
    /// </summary>
    public class OperateExtrasTests : IDisposable
    {
        private Dtm _dtm;
        private Control _view;
        private Form _window;

        /// <summary>
        /// The null check covers a test that failed before Open created the window; otherwise the
        /// function is closed through _dtm before its host window is disposed.
        /// </summary>
        public void Dispose()
        {
            Ui.Run(() =>
            {
                if (_window == null)
                    return;
                _dtm.CloseFunction(_view);
                _window.Dispose();
            });
        }

        private void Open(string function)
        {
            _dtm = Ui.NewDtm();
            _view = _dtm.OpenFunction(function);
            Assert.NotNull(_view);
            _window = new Form { Size = new System.Drawing.Size(800, 500) };
            _window.Controls.Add(_view);
            _window.Show();
            Ui.Pump(0.5);
        }

        /// <summary>
        /// Searches the whole control tree; Single fails the test when the name is missing or
        /// occurs more than once.
        /// </summary>
        private T Find<T>(string name) where T : Control
        {
            return (T)_view.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// A field control wraps exactly one TextBox, and that box's Text is the value the view
        /// displays.
        /// </summary>
        private string Shown(string field)
        {
            return Find<Control>(field).Controls.OfType<TextBox>().Single().Text;
        }

        /// <summary>
        /// The answer and an emptied message list are set before the click, so the assertions
        /// afterwards see only the prompts this click raised.
        /// </summary>
        private void Click(string button, DialogResult answer)
        {
            Dlg.Answer = text => answer;
            Dlg.Messages.Clear();
            // Reset.Designer.cs hides "Restore to Factory Defaults" (Visible = false): raise its Click directly.
            typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find<Button>(button), new object[] { EventArgs.Empty });
        }

        [Fact]
        public void Operate_shows_a_totalizer_that_changes_in_the_device_without_an_upload()
        {
            Ui.Run(() =>
            {
                Open("Operate");
                // These values are written to the device only, not to _dtm.Items, so the boxes can
                // show them only by reading the device themselves.
                _dtm.Device.SetValue("Totalizer_totQmDispFwd", 1234.5);
                _dtm.Device.SetValue("Totalizer_totQvDispNet", 77.25);
                Assert.True(Ui.WaitFor(() => Shown("txtTotalQmFwd").Contains("1234.5") && Shown("txtTotalQVDiff").Contains("77.25"), 10));
            });
        }

        [Fact]
        public void Operate_shows_the_batch_group_only_with_batch_mode_and_batch_flow_on()
        {
            Ui.Run(() =>
            {
                Open("Operate");
                var batch = Find<GroupBox>("groupBox1");
                // The group must follow both items together: this pair has to show it and the next
                // pair has to hide it again.
                _dtm.Items.SetValue("PrimaryCalcs_HASH_BatchFlowEnabledState", 1);
                _dtm.Items.SetValue("Totalizer_totBatchMode", 64);
                Assert.True(Ui.WaitFor(() => batch.Visible, 5));
                _dtm.Items.SetValue("PrimaryCalcs_HASH_BatchFlowEnabledState", 0);
                _dtm.Items.SetValue("Totalizer_totBatchMode", 65);
                Assert.True(Ui.WaitFor(() => !batch.Visible, 5));
            });
        }

        [Fact]
        public void Reset_device_asks_then_resets_the_device()
        {
            Ui.Run(() =>
            {
                Open("Resets");
                Click("btnReset", DialogResult.OK);
                Assert.Contains(_dtm.Items.GetText("DEVICERESET_MESSAGE"), Dlg.Messages);
                Assert.True(Ui.WaitFor(() => Convert.ToInt32(_dtm.Device.GetValue("ResetDevice")) == 1, 10));
            });
        }

        [Fact]
        public void Factory_defaults_restore_a_changed_value_and_cancel_keeps_it()
        {
            Ui.Run(() =>
            {
                Open("Resets");
                // Equals at the end compares the boxed values, so the restore must bring back the
                // same type as well as the same number.
                object original = _dtm.Device.GetValue("FrontendCalcs_QmMaxAlarm");
                _dtm.Device.SetValue("FrontendCalcs_QmMaxAlarm", 43.5);
                // Cancel must leave the changed 43.5 in the device, checked after a one-second
                // pump.
                Click("btnLoadFactorySettings", DialogResult.Cancel);
                Assert.Contains(_dtm.Items.GetText("FACTORYRESET_MESSAGE"), Dlg.Messages);
                Ui.Pump(1);
                Assert.Equal(43.5, Convert.ToDouble(_dtm.Device.GetValue("FrontendCalcs_QmMaxAlarm")));
                Click("btnLoadFactorySettings", DialogResult.OK);
                Assert.True(Ui.WaitFor(() => Equals(_dtm.Device.GetValue("FrontendCalcs_QmMaxAlarm"), original), 10));
            });
        }

        [Fact]
        public void Dump_writes_the_device_values_to_the_chosen_file_and_cancel_writes_nothing()
        {
            // Format N gives 32 hex digits without hyphens, so each run writes to its own file
            // name.
            string path = Path.Combine(Path.GetTempPath(), "dump-" + Guid.NewGuid().ToString("N") + ".csv");
            try
            {
                Ui.Run(() =>
                {
                    Open("ExporttToCSV");
                    _dtm.Device.SetValue("PhysicalBlockFEB_sensorTag", "TAG-4711");
                    _dtm.Device.SetValue("FrontendCalcs_QmMaxAlarm", 81.5);
                    _dtm.Device.SetValue("Totalizer_totQvDispFwd", 1.5205);
                    _dtm.Device.SetValue("Coordinator_digitalOut1Mode", 3);
                    _dtm.Device.SetValue("DigitalOutput_DO1_Frequency", 250);
                    _dtm.Device.SetValue("DiagnosisServices_digitalOut_DO1_InHouseTempAlarmBehaviour", 1);
                    ((IAlwaysView)_dtm.StartAlwaysView).StartSequence("Parameterize_Upload");
                    // The device values set above reach the export only through this upload;
                    // waiting for the tag in _dtm.Items holds the export back until the tag has
                    // arrived.
                    Assert.True(Ui.WaitFor(() => Equals(_dtm.Items.GetValue("PhysicalBlockFEB_sensorTag"), "TAG-4711"), 10));
                    // An empty name stands for a cancelled save dialog, after which no file may
                    // exist at path.
                    Dlg.SaveFileName = "";
                    Find<Button>("btnExportToCSV").PerformClick();
                    Assert.False(File.Exists(path));
                    Dlg.SaveFileName = path;
                    Find<Button>("btnExportToCSV").PerformClick();
                    Dlg.SaveFileName = null;
                });
                // Each checked line ends in a value and its unit, separated by semicolons; for
                // example, the 1.5205 set on the totalizer appears as ;1.5205;m3.
                string[] lines = File.ReadAllLines(path);
                Assert.Contains(lines, l => l.EndsWith(";TAG-4711"));
                Assert.Contains(lines, l => l.EndsWith(";81.5;%"));
                Assert.Contains(lines, l => l.EndsWith(";1.5205;m3"));
                Assert.Contains(lines, l => l.EndsWith(";250;Hz"));
                // The 1 written for the in-house temperature behaviour must be exported as the
                // text On, in a row whose first three columns are empty.
                Assert.Equal(";;;Inhouse Temperature;On", lines.First(l => l.StartsWith(";;;Inhouse Temperature;")));
            }
            finally
            {
                // File.Delete does not throw for a missing file, so this cleanup also works when
                // the export never wrote one.
                Dlg.SaveFileName = null;
                File.Delete(path);
            }
        }
    }
}
