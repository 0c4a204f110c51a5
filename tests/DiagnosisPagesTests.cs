/*
 * Opens the Diagnosis view as the frame does and drives its pages the way a user would. Each test
 * opens one page by key in a shown window, fills in controls by name, clicks page or bar buttons,
 * then waits for the device or the items to reach the expected value. Open stores the DTM, the
 * view and the window in static fields that the helpers read. xUnit disposes the class instance
 * after each test, so Dispose closes the function and the window on the UI thread before the next
 * test opens a new one.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using QUATAVIK.Src.Diagnosis;
using Tests.Support;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The pages EPD, fingerprints, clear alarm history, alarm limits, group masking, diag interval, SIL and
    /// conductivity, driven through the Diagnosis view as the frame opens it.
    /// </summary>
    public class DiagnosisPagesTests : IDisposable
    {
        /// <summary>
        /// The SIL on/off item, which has its own page; the Apply test uses it as a pending change
        /// from another page that must not be written.
        /// </summary>
        private const string Sil = "PRIMARY_CALCS_IDX_DIAG_CyclicVerification_OnOff";
        private static Dtm _dtm;
        private static Diagnosis _view;
        private static Form _window;

        /// <summary>
        /// Runs after each test; the null check covers a test that never opened a view and the OK
        /// test whose close handler already closed the window.
        /// </summary>
        public void Dispose()
        {
            Ui.Run(() =>
            {
                if (_window == null)
                    return;
                _dtm.CloseFunction(_view);
                _window.Dispose();
                _window = null;
            });
        }

        // Opens Diagnostics in a shown window, waits for the initial upload and shows the page of the key.
        private static T Page<T>(string key) where T : Control
        {
            Open(key);
            // Single throws unless the shown view contains exactly one control of type T.
            return All(_view).OfType<T>().Single();
        }

        private static void Open(string key)
        {
            // Every dialog gets OK, so prompts raised while opening or running a page cannot block
            // the test.
            Dlg.Answer = text => DialogResult.OK;
            _dtm = Ui.NewDtm();
            _view = (Diagnosis)_dtm.OpenFunction("Diagnostics");
            _window = new Form { Size = new System.Drawing.Size(1000, 720) };
            _view.Dock = DockStyle.Fill;
            _window.Controls.Add(_view);
            // The window must be shown, because a WinForms control reports Visible as false while
            // its form is hidden; Enter and the sensor-group test depend on that.
            _window.Show();
            Ui.Pump(1.5);
            // ShowControl is a non-public instance method reached by reflection; if it is renamed,
            // GetMethod returns null and Invoke throws.
            typeof(Diagnosis).GetMethod("ShowControl", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_view, new object[] { key });
            Ui.Pump(0.2);
        }

        private static Control[] All(Control root)
        {
            // Depth-first: each child is followed by all of its descendants; the root itself is
            // not included.
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c))).ToArray();
        }

        private static Button Button(Control page, string name)
        {
            return All(page).OfType<Button>().Single(b => b.Name == name);
        }

        // The OK/Cancel/Apply/Close bar of the view (DTGButtonControl buttons 1..4).
        private static Button Bar(int number)
        {
            // Needs exactly one DTGButtonControl in the view; the tests use Bar(1) as OK and
            // Bar(3) as Apply.
            return Button(All(_view).OfType<DTGButtonControl>().Single(), "Button" + number);
        }

        // Types into a shown text box or picks a position in a shown combo box.
        private static void Enter(string name, string input)
        {
            // Only the visible control with the name is taken, so a same-named control on a hidden
            // page is skipped; zero or several visible matches throw.
            Control control = All(_view).Single(c => c.Name == name && c.Visible);
            if (control is DTGLblCmbUnit)
                ((DTGLblCmbUnit)control).SelectedIndex = int.Parse(input);
            else
                All(control).OfType<TextBox>().Single().Text = input;
        }

        private static double Device(string item)
        {
            // Converting to double lets uint, float and int device items be compared to one
            // number.
            return Convert.ToDouble(_dtm.Device.GetValue(item));
        }

        // The device's result item (0 = succeeded) picks the message AlwaysView shows after the upload.
        [Theory]
        [InlineData(0u, "EPDADJUSTCOMPLETED")]
        [InlineData(1u, "EPDADJUSTFAILED")]
        public void Epd_adjust_runs_to_100_uploads_the_result_and_shows_its_message(uint result, string message)
        {
            Ui.Run(() =>
            {
                var page = Page<DiagnosisEPD>("DIAGNOSISEPD");
                // The result is set on the device before the start, so the upload that follows the
                // adjust reads it.
                _dtm.Device.SetValue("Primarycalcs_EpdResults_diagnoseAveCalc", result);
                Button start = Button(page, "btnStartEpdAdjust");
                start.PerformClick();
                // The start button stays disabled while the adjust runs and is enabled again once
                // the result message is shown.
                Assert.False(start.Enabled);
                // The expected message is looked up by its text key in the items, so the check
                // follows the active language.
                string text = _dtm.Items.GetText(message);
                Assert.True(Ui.WaitFor(() => Dlg.Messages.Contains(text), 30), "no result message");
                Assert.True(start.Enabled);
                Assert.Equal(100, All(page).OfType<FEX300EXT.BarControl>().Single().Value);
                Assert.Equal(Device("Primarycalcs_ManualEpAdjust"), Convert.ToDouble(_dtm.Items.GetValue("Primarycalcs_ManualEpAdjust")));
            });
        }

        [Fact]
        public void Epd_threshold_button_writes_the_threshold_to_the_transmitter()
        {
            Ui.Run(() =>
            {
                var page = Page<DiagnosisEPD>("DIAGNOSISEPD");
                Enter("txtEpThreshold", "2000");
                Button(page, "btnSetEpThreshold").PerformClick();
                Assert.True(Ui.WaitFor(() => Device("Primarycalcs_ThresholdEp") == 2000));
            });
        }

        [Fact]
        public void Fingerprinting_takes_the_customer_fingerprint_and_the_result_reads_passed()
        {
            Ui.Run(() =>
            {
                var page = Page<Fingerprints>("FINGERPRINTS");
                Button(page, "btnStartFingerprint").PerformClick();
                string done = _dtm.Items.GetText("FPADJUSTCOMPLETED");
                Assert.True(Ui.WaitFor(() => Dlg.Messages.Contains(done), 30), "no result message");
                // Compared to three decimal places, which absorbs rounding between the device's
                // value and the uploaded item.
                Assert.Equal(Device("PrimaryCalcs_CustomFingerprint2"), Convert.ToDouble(_dtm.Items.GetValue("PrimaryCalcs_CustomFingerprint2")), 3);
                // Changing the device result after fingerprinting shows that Read Results uploads
                // it again instead of reusing the earlier value.
                _dtm.Device.SetValue("PRIMARY_CALCS_FP_CustomerFPResults", 2u);
                Button(page, "btnReadResults").PerformClick();
                Assert.True(Ui.WaitFor(() => Convert.ToInt32(_dtm.Items.GetValue("PRIMARY_CALCS_FP_CustomerFPResults")) == 2));
            });
        }

        [Fact]
        public void Sensor_fingerprints_show_only_with_expert_diagnosis()
        {
            Ui.Run(() =>
            {
                var page = Page<Fingerprints>("FINGERPRINTS");
                GroupBox sensor = All(page).OfType<GroupBox>().Single(g => g.Name == "grpSensor");
                _dtm.Items.SetValue("PrimaryCalcs_HASH_ExpertDiagnosisEnabledState", 1u);
                // The sensor group must follow the expert-diagnosis state both ways: shown for 1,
                // hidden again for 0.
                Assert.True(Ui.WaitFor(() => sensor.Visible));
                _dtm.Items.SetValue("PrimaryCalcs_HASH_ExpertDiagnosisEnabledState", 0u);
                Assert.True(Ui.WaitFor(() => !sensor.Visible));
            });
        }

        [Fact]
        public void Clear_alarm_history_zeroes_the_history_in_the_transmitter()
        {
            Ui.Run(() =>
            {
                var page = Page<ClearAlarmHistory>("CLEARALARMHISTORY");
                // A non-zero count is put in first, so a result of 0 can only come from the clear.
                _dtm.Device.SetValue("Diag_historyCount3", 7u);
                Button(page, "btnClearAlarmHistory").PerformClick();
                Assert.True(Ui.WaitFor(() => Device("Diag_historyCount3") == 0));
            });
        }

        // Apply writes what the user entered on the shown page with that page's sequence; another page's setting
        // stays unwritten.
        [Theory]
        [InlineData("ALARMLIMITS", "txtQmMaxAlarm", "80", "FrontendCalcs_QmMaxAlarm")]
        [InlineData("GROUPMASKING", "cboCheckFunction", "1", "Diag_alarmMaskingCheckFunction")]
        [InlineData("DIAGINTERVAL", "txtInterval", "120", "PrimarCalcs_IntervalInSeconds")]
        public void Apply_writes_the_entry_of_the_shown_page_only(string key, string control, string input, string item)
        {
            Ui.Run(() =>
            {
                Open(key);
                // A SIL change is made in the items before Apply; the device SIL value still being
                // 0.0 at 495 shows Apply wrote only the shown page.
                Assert.Equal(GeneralCodes.OK, _dtm.Items.SetValue(Sil, 1u));
                Enter(control, input);
                Bar(3).PerformClick();
                // double.Parse of the input, for example "120" → 120.0, is compared with the
                // device; for the combo box, index "1" is expected as value 1.
                Assert.True(Ui.WaitFor(() => Device(item) == double.Parse(input)));
                Assert.Equal(0.0, Device(Sil));
            });
        }

        // SIL and conductivity have no Apply; OK writes them (conductivity with the TFE sequence), though the frame
        // closes the window at once.
        [Theory]
        [InlineData("DIAGNOSISSIL", "cboSILOnOff", "1", Sil)]
        [InlineData("DIAGCONDUCTIVITY", "txtAdjustPoint", "750", "PrimaryCalcs_MAGIC_ConductivityAdjustPoint")]
        public void Ok_writes_the_sil_and_conductivity_entries(string key, string control, string input, string item)
        {
            Ui.Run(() =>
            {
                Open(key);
                // Closing and nulling the window here leaves Dispose nothing to close.
                _dtm.CloseRequested += id => { _window.Close(); _window = null; };
                // Apply (Bar 3) is hidden on these two pages, so only OK can write.
                Assert.False(Bar(3).Visible);
                Enter(control, input);
                Bar(1).PerformClick();
                Assert.True(Ui.WaitFor(() => Device(item) == double.Parse(input)));
            });
        }
    }
}
