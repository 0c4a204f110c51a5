using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using QUATAVIK.Src.Parameterize;
using Tests.Support;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Parameterize jobs (notes/jobs.md J-B01..J-B21) through the view as the frame opens it.
    /// </summary>
    public class ParameterizeTests : IDisposable
    {
        private static Dtm _dtm;
        private static Parameterize _view;
        private static Form _window;
        private static string _closed;

        public void Dispose()
        {
            Ui.Run(() =>
            {
                if (_window == null)
                    return;
                Dlg.Answer = text => DialogResult.No;
                _dtm.CloseFunction(_view);
                _window.Dispose();
                _window = null;
            });
        }

        // Opens Parameterize in a shown window as the frame does, then shows the page of the key.
        private static void Open(string key = null)
        {
            _dtm = Ui.NewDtm();
            _closed = null;
            _dtm.CloseRequested += id => _closed = id;
            _view = (Parameterize)_dtm.OpenFunction("Parameterize");
            Assert.NotNull(_view);
            _window = new Form { Size = new System.Drawing.Size(1000, 760) };
            _view.Dock = DockStyle.Fill;
            _window.Controls.Add(_view);
            _window.Show();
            Ui.Pump(1);
            if (key != null)
                Show(key);
        }

        private static void Show(string key)
        {
            typeof(Parameterize).GetMethod("ShowControl", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_view, new object[] { key });
            Ui.Pump(0.2);
        }

        private static Control[] All(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c))).ToArray();
        }

        private static T Find<T>(string name) where T : Control
        {
            return All(_view).OfType<T>().First(c => c.Name == name);
        }

        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static void Type(string control, string text)
        {
            All(Find<Control>(control)).OfType<TextBox>().First().Text = text;
        }

        private static string Text(string control)
        {
            return All(Find<Control>(control)).OfType<TextBox>().First().Text;
        }

        private static void Click(string button)
        {
            Find<Button>(button).PerformClick();
        }

        // Clicks Button1..4 (OK, Cancel, Apply, Close) of the view's button control.
        private static void Press(int number)
        {
            ((Button[])Field(Find<DTGButtonControl>("dtgButtonControl1"), "_buttons"))[number - 1].PerformClick();
        }

        private static void Header(string field)
        {
            ((ToolStripButton)Field(Find<DTGHeaderBar>("dtgHeaderBar1"), field)).PerformClick();
        }

        private static DataState Status()
        {
            return ((DTGCtrlItemHandler)Field(_view, "dtgCtrlItemHandler1")).ControlDataModifiedStatus();
        }

        private static object Item(string name)
        {
            return _dtm.Items.GetValue(name);
        }

        private static object Device(string name)
        {
            return _dtm.Device.GetValue(name);
        }

        private static void Set(string name, object value)
        {
            Assert.Equal(GeneralCodes.OK, _dtm.Items.SetValue(name, value));
            Ui.Pump(0.3);
        }

        private static bool Until(Func<bool> condition)
        {
            return Ui.WaitFor(condition, 10);
        }

        [Fact]
        public void OpensOnTheOverviewWithTheDevicesValues()
        {
            Ui.Run(() =>
            {
                Open();
                Assert.True(_view.Visible);
                Assert.StartsWith("Parameterize - Overview", Find<Label>("lblCaption").Text);
                Assert.True(Find<GroupBox>("grpOverviewForEnhanced").Visible);
                Assert.Equal("3K220000123456", Text("txtTransmitterserialNo1"));
            });
        }

        [Fact]
        public void NavigatesByTreeAndOverviewButtons()
        {
            Ui.Run(() =>
            {
                Open();
                Click("btnExtDigitalOutput");
                Assert.True(Find<DigitalOutput>("ctrDigitalOutput1").Visible);
                var tree = Find<Telerik.WinControls.UI.RadTreeView>("radTreeView1");
                var node = tree.Nodes[0].Nodes[1].Nodes[1];
                typeof(Parameterize).GetMethod("RadTreeView1MouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(_view, new object[] { tree, new Telerik.WinControls.UI.RadTreeViewMouseEventArgs(node) });
                Assert.True(Find<DeviceInfoTransmitter>("ctrDeviceInfo2").Visible);
                Assert.StartsWith("Parameterize - Transmitter - ", Find<Label>("lblCaption").Text);
            });
        }

        [Fact]
        public void AnEditStaysPendingUntilApplyDownloadsIt()
        {
            Ui.Run(() =>
            {
                Open("DEVICE_SETUP_TRANSMITTER");
                Header("_device");
                Type("txtDamping", "2.5");
                Assert.Equal(DataState.Changed, Status());
                Assert.Equal(1.0, Convert.ToDouble(Device("FrontendCalcs_DampingMass")));
                Press(3);
                Assert.True(Until(() => Convert.ToDouble(Device("FrontendCalcs_DampingMass")) == 2.5));
                Assert.Null(_closed);
            });
        }

        [Fact]
        public void AnOutOfLimitEntryIsInvalidAndNothingIsDownloaded()
        {
            Ui.Run(() =>
            {
                Open("DEVICE_SETUP_TRANSMITTER");
                Header("_device");
                Dlg.Answer = text => DialogResult.No;
                Type("txtDamping", "99");
                Assert.Equal(DataState.InvalidData, Status());
                Press(3);
                Ui.Pump(1);
                Assert.Equal(1.0, Convert.ToDouble(Device("FrontendCalcs_DampingMass")));
                Assert.Equal(1.0, Convert.ToDouble(Item("FrontendCalcs_DampingMass")));
            });
        }

        [Fact]
        public void OkCommitsOffersTheDeviceSyncAndCloses()
        {
            Ui.Run(() =>
            {
                Open("DEVICE_SETUP_TRANSMITTER");
                Header("_device");
                Dlg.Answer = text => DialogResult.Yes;
                Type("txtDamping", "3");
                Press(1);
                Assert.True(Until(() => Convert.ToDouble(Device("FrontendCalcs_DampingMass")) == 3));
                Assert.NotNull(_closed);
            });
        }

        [Fact]
        public void CloseAsksToSaveAndCancelDiscards()
        {
            Ui.Run(() =>
            {
                Open("DEVICE_SETUP_TRANSMITTER");
                Type("txtDamping", "5");
                Dlg.Answer = text => DialogResult.No;
                Assert.True(_dtm.CloseFunction(_view));
                Assert.Contains(Dlg.Messages, m => m.Contains("save the changes"));
                Assert.Equal(1.0, Convert.ToDouble(Item("FrontendCalcs_DampingMass")));
                _window.Dispose();
                Open("DEVICE_SETUP_TRANSMITTER");
                Type("txtDamping", "4");
                Press(2);
                Assert.NotEqual(DataState.Changed, Status());
                Assert.NotNull(_closed);
            });
        }

        [Fact]
        public void FromDeviceReadsAllParametersAndRebuildsTheCalibrationDates()
        {
            Ui.Run(() =>
            {
                Open("DEVICE_INFO_TRANSMITTER");
                _dtm.Device.SetValue("PhysicalBlockFEB_transmTxTag", "FROM-DEVICE");
                _dtm.Device.SetValue("PhysicalBlockFEB_lastTransmCalDate_year", 124u);
                Header("_fromDevice");
                Assert.True(Until(() => "FROM-DEVICE".Equals(Item("PhysicalBlockFEB_transmTxTag"))));
                Assert.True(Until(() => "2024-11-2".Equals(Item("LastCallDateTransmitter"))));
                Assert.Equal("2019-3-14", Item("FirstCallDateTransmitter"));
                Assert.Equal("2024-11-2", Text("txtLastCalDate2"));
            });
        }

        [Fact]
        public void ToDeviceWritesAllParameters()
        {
            Ui.Run(() =>
            {
                Open("DEVICE_SETUP_TRANSMITTER");
                Type("txtTXTAG", "TO-DEVICE");
                Press(3);
                Assert.Equal("TO-DEVICE", Item("PhysicalBlockFEB_transmTxTag"));
                Assert.Equal("FIC-401", Device("PhysicalBlockFEB_transmTxTag"));
                Header("_toDevice");
                Assert.True(Until(() => "TO-DEVICE".Equals(Device("PhysicalBlockFEB_transmTxTag"))));
            });
        }

        [Fact]
        public void SwitchesBetweenDatabaseAndDeviceData()
        {
            Ui.Run(() =>
            {
                Open();
                Header("_dataBase");
                Assert.Equal(1.0, Convert.ToDouble(Item("&&private&&CurrentSource")));
                Assert.True(Until(() => Find<Label>("lblCaption").Text == "Parameterize - Overview - Offline"));
                Header("_device");
                Assert.Equal(2.0, Convert.ToDouble(Item("&&private&&CurrentSource")));
                Assert.True(Until(() => Find<Label>("lblCaption").Text == "Parameterize - Overview - Online"));
            });
        }

        private static Button[] Buttons()
        {
            return (Button[])Field(Find<DTGButtonControl>("dtgButtonControl1"), "_buttons");
        }

        [Fact]
        public void ALockedDataSetLeavesOnlyClose()
        {
            Ui.Run(() =>
            {
                Open();
                Set("&&private_Fdt&&Locked", 1);
                Assert.Equal(new[] { false, true, false, false }, Buttons().Select(b => b.Visible));
                Assert.Equal("Close", Buttons()[1].Text);
                Assert.False(Find<DTGHeaderBar>("dtgHeaderBar1").SaveToDatabaseToolStripMenuItem.Enabled);
            });
        }

        [Fact]
        public void ALimitedUserCannotApply()
        {
            Ui.Run(() =>
            {
                Open("DEVICE_SETUP_TRANSMITTER");
                Set("&&private&&UserLevel", (int)SV4USER.LIMITED);
                Assert.False(Buttons()[2].Visible);
                Assert.False(Find<DTGHeaderBar>("dtgHeaderBar1").EnableToDeviceButton);
                Type("txtDamping", "7");
                Press(3);
                Ui.Pump(1);
                Assert.Equal(1.0, Convert.ToDouble(Item("FrontendCalcs_DampingMass")));
                Assert.Equal(1.0, Convert.ToDouble(Device("FrontendCalcs_DampingMass")));
            });
        }

        [Fact]
        public void TheOverviewFollowsOptionCardsAndFeatures()
        {
            Ui.Run(() =>
            {
                Open();
                Assert.True(Find<Button>("btnDigIn").Visible);
                Set("PhysicalBlock_optioncardSlot1", 0u);
                Assert.False(Find<Button>("btnDigIn").Visible);
                Set("PrimaryCalcs_HASH_BackwardsCompEnabledState", 0u);
                Assert.False(Find<Button>("btnSnsrSetup").Enabled);
            });
        }

        [Fact]
        public void CurrentOutputsFollowTheOptionCardsAndTfe()
        {
            Ui.Run(() =>
            {
                Open("CURRENTOUTPUT");
                Set("PhysicalBlock_optioncardSlot1", 0u);
                Assert.False(Find<GroupBox>("grpCurrentOutput2").Visible);
                Set("PhysicalBlock_optioncardSlot1", 1u);
                Assert.True(Find<GroupBox>("grpCurrentOutput2").Visible);
                Set("PrimaryCalcs_EPTF_TFElectrodeAvailable", 0u);
                Assert.False(Find<DTGLblCmbUnit>("cboTFEALMCO1").Visible);
                Set("PrimaryCalcs_DensiMassEnabledState", 0u);
                Assert.Equal(new[] { 1, 1, 1, 1, 0, 0, 0, 0, 0, 0 }, (int[])Item("&&ObjectLimit&&Coordinator_outputMappingCO1"));
            });
        }

        [Fact]
        public void CustomUnitCode254EnablesTheProgrammableUnit()
        {
            Ui.Run(() =>
            {
                Open("DEVICE_SETUP_TRANSMITTER");
                Set("FrontendCalcs_MassFlowValuesUnits_unitsCode", 254u);
                Assert.True(Find<GroupBox>("grpProgUnitQm").Enabled);
                Assert.Equal("kg/batch", Item("CustomUnit_Qm"));
                Set("FrontendCalcs_MassFlowValuesUnits_unitsCode", 73u);
                Assert.False(Find<GroupBox>("grpProgUnitQm").Enabled);
                Assert.Equal("kg/s", Item("CustomUnit_Qm"));
                Set("FrontendCalcs_DampingOnOff", 0u);
                Assert.False(Find<DTGLabelTextUnit>("txtDamping").Enabled);
            });
        }

        [Fact]
        public void AutoZeroAdjustRunsWithProgressAndReportsTheResult()
        {
            Ui.Run(() =>
            {
                Open("DEVICE_SETUP_TRANSMITTER");
                Dlg.Answer = text => DialogResult.OK;
                Click("btnAutoAdjust");
                Assert.True(Until(() => Dlg.Messages.Any(m => m.Contains("zero adjust has completed"))));
                Assert.Equal(100, Find<FEX300EXT.BarControl>("barControlSysZeroAdj3").Value);
                Assert.Equal(0.37, Convert.ToDouble(Device("FrontendCalcs_QmSystemZeroCorrection")), 3);
            });
        }

        [Fact]
        public void WriteSystemZeroCommitsAndWritesTheValue()
        {
            Ui.Run(() =>
            {
                Open("DEVICE_SETUP_TRANSMITTER");
                Type("txtSystemZeroCorrection", "1.5");
                Click("btnWritesystemZero");
                Assert.True(Until(() => Convert.ToDouble(Device("PrimaryCalcs_FC_UserSystemZeroVelocity")) == 1.5));
            });
        }

        [Fact]
        public void TotalizersResetAfterConfirmationAndPreset()
        {
            Ui.Run(() =>
            {
                Open("TOTALIZER");
                Dlg.Answer = text => DialogResult.No;
                Click("btnResetAllTotalizer");
                Ui.Pump(1);
                Assert.NotEqual(0.0, Convert.ToDouble(Device("Totalizer_totQmDispFwd")));
                Dlg.Answer = text => DialogResult.Yes;
                Click("btnResetAllTotalizer");
                Assert.True(Until(() => Convert.ToDouble(Device("Totalizer_totQvDispRev")) == 0));
                Set("Totalizer_totQmPresetFwd", 500.0);
                Click("button5");
                Assert.True(Until(() => Convert.ToDouble(Device("Totalizer_totQmDispFwd")) == 500));
            });
        }

        [Fact]
        public void BatchingSetsAndResetsTheBatch()
        {
            Ui.Run(() =>
            {
                Open("TOTALIZER");
                _dtm.Device.SetValue("totalizer_totBatchCurrentDisp", 42.0);
                Click("btnResetBatchProcessValue");
                Assert.True(Until(() => Convert.ToDouble(Device("totalizer_totBatchCurrentDisp")) == 0));
                Set("totalizer_totBatchPresetTarget", 250.0);
                Click("btnSetProcessValue");
                Assert.True(Until(() => Convert.ToDouble(Device("totalizer_totBatchPresetTarget")) == 250));
                Set("Totalizer_totBatchMode", 0u);
                Assert.False(Find<Button>("btnStartBatching").Enabled);
            });
        }

        [Fact]
        public void DigitalOutputsFollowModeMappingAndOptionCard()
        {
            Ui.Run(() =>
            {
                Open("DIGITALOUTPUT");
                Set("Coordinator_outputMappingPulseDO1", 0u);
                Assert.Equal("/kg", Find<Label>("lblUnitForPulses").Text);
                Assert.True(Find<GroupBox>("grpDigitalOutput3").Visible);
                Assert.Equal("Dig.Out V3/V4", Find<GroupBox>("grpDigitalOutput3").Text);
                Set("Coordinator_digitalOut1Mode", 1u);
                Assert.False(Find<GroupBox>("grpSetupPulseOutput").Visible);
                Assert.True(Find<GroupBox>("grpAlarmConfig1").Visible);
                Set("Coordinator_digitalOut1Mode", 2u);
                Assert.True(Find<GroupBox>("grpSetupPulseOutput").Visible);
                Set("PrimaryCalcs_BatchFlowEnabledState", 0u);
                Assert.Equal(new[] { 1, 1, 1, 0, 1 }, (int[])Item("&&ObjectLimit&&Coordinator_outputMappingLogicDO1"));
            });
        }

        [Fact]
        public void DigitalInputLimitsItsFunctions()
        {
            Ui.Run(() =>
            {
                Open("DIGITALINPUT");
                Assert.Equal("Dig.In V1/V2", Find<GroupBox>("grpDigitalInV1V2_V3V41").Text);
                Set("PrimaryCalcs_HASH_BatchFlowEnabledState", 0u);
                Assert.Equal(new[] { 1, 1, 1, 1, 1, 0, 1, 1 }, (int[])Item("&&ObjectLimit&&DigitalInput_eventType"));
            });
        }

        [Fact]
        public void SensorPagesShowInfoAndSaveTheSetup()
        {
            Ui.Run(() =>
            {
                Open("DEVICE_INFO_SENSOR");
                Assert.StartsWith("Parameterize - Sensor - ", Find<Label>("lblCaption").Text);
                Assert.Equal("3K220000654321", Text("txtSensorSerialNo"));
                Header("_fromDevice");
                Ui.Pump(2);
                Console.Error.WriteLine("DBG " + Item("LastCallDate") + "|" + Text("txtLastCalDate") + "|" + Item("PhysicalBlockFEB_lastSensorCalDate_year")+ "|" + Item("LastCallDateTransmitter"));
                Assert.True(Until(() => "2023-10-28".Equals(Text("txtLastCalDate"))));
                Show("DEVICE_SETUP_SENSOR");
                Type("txtSensorTag", "FT-402");
                Press(3);
                Assert.True(Until(() => "FT-402".Equals(Device("PhysicalBlockFEB_sensorTag"))));
            });
        }
    }
}
