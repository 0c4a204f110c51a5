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
        private const string Sil = "PRIMARY_CALCS_IDX_DIAG_CyclicVerification_OnOff";
        private static Dtm _dtm;
        private static Diagnosis _view;
        private static Form _window;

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
            return All(_view).OfType<T>().Single();
        }

        private static void Open(string key)
        {
            _dtm = Ui.NewDtm();
            _view = (Diagnosis)_dtm.OpenFunction("Diagnostics");
            _window = new Form { Size = new System.Drawing.Size(1000, 720) };
            _view.Dock = DockStyle.Fill;
            _window.Controls.Add(_view);
            _window.Show();
            Ui.Pump(1.5);
            typeof(Diagnosis).GetMethod("ShowControl", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_view, new object[] { key });
            Ui.Pump(0.2);
        }

        private static Control[] All(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c))).ToArray();
        }

        private static Button Button(Control page, string name)
        {
            return All(page).OfType<Button>().Single(b => b.Name == name);
        }

        // The OK/Cancel/Apply/Close bar of the view (DTGButtonControl buttons 1..4).
        private static Button Bar(int number)
        {
            return All(_view).OfType<DTGButtonControl>().Single().Controls.Cast<Control>()
                .SelectMany(All).OfType<Button>().Single(b => b.Name == "Button" + number);
        }

        private static double Device(string item)
        {
            return Convert.ToDouble(_dtm.Device.GetValue(item));
        }

        [Fact]
        public void Epd_adjust_runs_to_100_uploads_the_result_and_reports_success()
        {
            Ui.Run(() =>
            {
                var page = Page<DiagnosisEPD>("DIAGNOSISEPD");
                Button start = Button(page, "btnStartEpdAdjust");
                start.PerformClick();
                Assert.False(start.Enabled);
                string done = _dtm.Items.GetText("EPDADJUSTCOMPLETED");
                Assert.True(Ui.WaitFor(() => Dlg.Messages.Contains(done), 30), "no result message");
                Assert.True(start.Enabled);
                Assert.Equal(100, All(page).OfType<FEX300EXT.BarControl>().Single().Value);
                Assert.Equal(131.0, Convert.ToDouble(_dtm.Items.GetValue("Primarycalcs_ManualEpAdjust")));
            });
        }

        [Fact]
        public void Epd_threshold_button_writes_the_threshold_to_the_transmitter()
        {
            Ui.Run(() =>
            {
                var page = Page<DiagnosisEPD>("DIAGNOSISEPD");
                Assert.Equal(GeneralCodes.OK, _dtm.Items.SetValue("Primarycalcs_ThresholdEp", 2000u));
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
                Assert.Equal(1.002, Convert.ToDouble(_dtm.Items.GetValue("PrimaryCalcs_CustomFingerprint2")), 3);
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
                _dtm.Device.SetValue("Diag_historyCount3", 7u);
                Button(page, "btnClearAlarmHistory").PerformClick();
                Assert.True(Ui.WaitFor(() => Device("Diag_historyCount3") == 0));
            });
        }

        // Apply writes the shown page's settings with that page's sequence; another page's setting stays unwritten.
        [Theory]
        [InlineData("ALARMLIMITS", "FrontendCalcs_QmMaxAlarm", 80f)]
        [InlineData("GROUPMASKING", "Diag_alarmMaskingCheckFunction", 1u)]
        [InlineData("DIAGINTERVAL", "PrimarCalcs_IntervalInSeconds", 120u)]
        public void Apply_writes_the_settings_of_the_shown_page_only(string key, string item, object value)
        {
            Ui.Run(() =>
            {
                Open(key);
                Assert.Equal(GeneralCodes.OK, _dtm.Items.SetValue(item, value));
                Assert.Equal(GeneralCodes.OK, _dtm.Items.SetValue(Sil, 1u));
                Bar(3).PerformClick();
                Assert.True(Ui.WaitFor(() => Device(item) == Convert.ToDouble(value)));
                Assert.Equal(0.0, Device(Sil));
            });
        }

        // SIL and conductivity have no Apply; OK writes them (conductivity with the TFE sequence).
        [Theory]
        [InlineData("DIAGNOSISSIL", Sil, 1u)]
        [InlineData("DIAGCONDUCTIVITY", "PrimaryCalcs_MAGIC_ConductivityAdjustPoint", 750f)]
        public void Ok_writes_the_sil_and_conductivity_settings(string key, string item, object value)
        {
            Ui.Run(() =>
            {
                Open(key);
                Assert.False(Bar(3).Visible);
                Assert.Equal(GeneralCodes.OK, _dtm.Items.SetValue(item, value));
                Bar(1).PerformClick();
                Assert.True(Ui.WaitFor(() => Device(item) == Convert.ToDouble(value)));
            });
        }
    }
}
