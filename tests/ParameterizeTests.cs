/*
 * Runs the Parameterize view through the frame's OpenFunction, in a window it fills. The tests
 * drive its pages, buttons, tree and header bar to check edits, downloads, uploads, locks, user
 * levels and dependent visibility. State lives in static fields that Open replaces for every test
 * and Dispose clears, and Run always goes through Open before a body touches _dtm or _view.
 * Private members are reached by reflection: ShowControl selects a page by key, the dialog buttons
 * and header buttons come from private fields, and the data status comes from a private item
 * handler. Values are compared in two places: _dtm.Items for the view's data set and _dtm.Device
 * for the device.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using QUATAVIK.Src.Parameterize;
using Telerik.WinControls.UI;
using Tests.Support;
using Xunit;

namespace Tests
{
    // The Parameterize jobs through the view as the frame opens it.
    public class ParameterizeTests : IDisposable
    {
        /// <summary>
        /// Setup is the page key most tests open on; Damping is the item that the page's txtDamping
        /// field edits, and it starts at 1.0 in these tests.
        /// </summary>
        private const string Setup = "DEVICE_SETUP_TRANSMITTER", Damping = "FrontendCalcs_DampingMass";
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>
        /// These fields are static so the lambdas and helpers share one set per test; each Open
        /// overwrites them, and _closed holds the id from the last close request, or null when none
        /// came.
        /// </summary>
        private static Dtm _dtm;
        private static Parameterize _view;
        private static Form _window;
        private static string _closed;

        /// <summary>
        /// No is answered first, so any prompt raised while closing gets No; nulling _window makes
        /// a second Dispose a no-op.
        /// </summary>
        public void Dispose()
        {
            Ui.Run(() =>
            {
                if (_window == null)
                    return;
                Answer(DialogResult.No);
                _dtm.CloseFunction(_view);
                _window.Dispose();
                _window = null;
            });
        }

        // Opens Parameterize in a window as the frame does, shows the key's page, runs the body.
        private static void Run(string key, Action body) => Ui.Run(() => { Open(key); body(); });

        /// <summary>
        /// Pumping one second after Show lets the view load before a page is selected; a null key
        /// keeps the page it opens on, which OpensOnTheOverview expects to be the overview.
        /// </summary>
        private static void Open(string key)
        {
            _dtm = Ui.NewDtm();
            _closed = null;
            // Subscribed before the view opens, so a close request from any button is recorded.
            _dtm.CloseRequested += id => _closed = id;
            _view = (Parameterize)_dtm.OpenFunction("Parameterize");
            Assert.NotNull(_view);
            _window = new Form { Size = new System.Drawing.Size(1000, 760), Controls = { _view } };
            _view.Dock = DockStyle.Fill;
            _window.Show();
            Ui.Pump(1);
            if (key != null)
                Show(key);
        }

        /// <summary>
        /// ShowControl is private, so it is invoked by reflection with the page key; the short pump
        /// lets the page's controls update before the test reads them.
        /// </summary>
        private static void Show(string key)
        {
            typeof(Parameterize).GetMethod("ShowControl", Private).Invoke(_view, new object[] { key });
            Ui.Pump(0.2);
        }

        /// <summary>
        /// Flattens the tree depth-first, each control followed by its descendants, so First in
        /// Find returns the earliest match in that order and throws when there is none.
        /// </summary>
        private static Control[] All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c))).ToArray();
        private static T Find<T>(string name) where T : Control => All(_view).OfType<T>().First(c => c.Name == name);
        /// <summary>
        /// GetField returns null for a wrong name, so a misspelled field name surfaces here as a
        /// NullReferenceException.
        /// </summary>
        private static object Field(object owner, string name) => owner.GetType().GetField(name, Private).GetValue(owner);
        private static TextBox Box(string control) => All(Find<Control>(control)).OfType<TextBox>().First();
        /// <summary>
        /// Setting Text directly, without focus or Apply, is enough for the view to mark its data
        /// Changed, as ApplyDownloadsAPendingEdit asserts.
        /// </summary>
        private static void Type(string control, string text) => Box(control).Text = text;
        private static void Click(string button) => Find<Button>(button).PerformClick();
        /// <summary>
        /// The button control keeps its buttons in a private array; LockedLeavesOnlyClose expects
        /// four of them.
        /// </summary>
        private static Button[] Buttons() => (Button[])Field(Find<DTGButtonControl>("dtgButtonControl1"), "_buttons");
        /// <summary>
        /// The number is one-based; for example, Press(3) clicks _buttons[2].
        /// </summary>
        private static void Press(int number) /* 1 OK, 2 Cancel, 3 Apply */ => Buttons()[number - 1].PerformClick();
        /// <summary>
        /// The button argument names a private ToolStripButton field of the header bar, such as
        /// _device, _dataBase, _fromDevice, _toDevice, _help or _print.
        /// </summary>
        private static void Header(string button) => ((ToolStripButton)Field(Bar(), button)).PerformClick();
        private static DataState Status() => ((DTGCtrlItemHandler)Field(_view, "dtgCtrlItemHandler1")).ControlDataModifiedStatus();
        private static string Caption() => Find<Label>("lblCaption").Text;
        /// <summary>
        /// Item reads the view's data set and Dev reads the device; Device and Value convert for
        /// numeric comparison, so a non-numeric value throws.
        /// </summary>
        private static object Item(string name) => _dtm.Items.GetValue(name);
        private static object Dev(string name) => _dtm.Device.GetValue(name);
        private static double Device(string name) => Convert.ToDouble(Dev(name));
        private static void Put(string name, object value) => _dtm.Device.SetValue(name, value);
        private static DTGHeaderBar Bar() => Find<DTGHeaderBar>("dtgHeaderBar1");
        private static double Value(string name) => Convert.ToDouble(Item(name));
        private static bool Shown(string control) => Find<Control>(control).Visible;
        private static void Answer(DialogResult answer) => Dlg.Answer = text => answer;
        private static void Wait(Func<bool> condition) => Assert.True(Ui.WaitFor(condition, 10));

        /// <summary>
        /// Writes through the item store and fails unless the store answers GeneralCodes.OK; the
        /// pump gives the view time to react before the test checks visibility or limits.
        /// </summary>
        private static void Set(string name, object value)
        {
            Assert.Equal(GeneralCodes.OK, _dtm.Items.SetValue(name, value));
            Ui.Pump(0.3);
        }

        [Fact]
        public void OpensOnTheOverview() => Run(null, () =>
        {
            // The caption ends with a text that depends on the data source, so only its start is
            // fixed here.
            Assert.StartsWith("Parameterize - Overview - ", Caption());
            Assert.True(Shown("grpOverviewForEnhanced"));
            Assert.Equal("3K220000123456", Box("txtTransmitterserialNo1").Text);
        });

        [Fact]
        public void NavigatesByTreeAndButtons() => Run(null, () =>
        {
            Click("btnExtDigitalOutput");
            Assert.True(Shown("ctrDigitalOutput1"));
            var tree = Find<RadTreeView>("radTreeView1");
            // A fixed path: the first root, its second child, then that node's second child, which
            // this test expects to open the transmitter information page.
            var node = tree.Nodes[0].Nodes[1].Nodes[1];
            // The mouse-up handler is private, so it is called directly with an event for the
            // chosen node instead of a real click.
            typeof(Parameterize).GetMethod("RadTreeView1MouseUp", Private)
                .Invoke(_view, new object[] { tree, new RadTreeViewMouseEventArgs(node) });
            Assert.True(Shown("ctrDeviceInfo2"));
            Assert.StartsWith("Parameterize - Transmitter - ", Caption());
        });

        [Fact]
        public void ApplyDownloadsAPendingEdit() => Run(Setup, () =>
        {
            // Switching to the device source first makes Apply write to the device; until Apply
            // runs, the edit is only Changed and the device still holds 1.0.
            Header("_device");
            Type("txtDamping", "2.5");
            Assert.Equal(DataState.Changed, Status());
            Assert.Equal(1.0, Device(Damping));
            Press(3);
            Wait(() => Device(Damping) == 2.5);
            // Apply must keep the view open, unlike OK in the next test.
            Assert.Null(_closed);
        });

        [Fact]
        public void OutOfLimitEntryAsksAndIsNotDownloaded() => Run(Setup, () =>
        {
            Header("_device");
            // With No as the answer, the entry of 99 must reach neither the device nor the data
            // set.
            Answer(DialogResult.No);
            Type("txtDamping", "99");
            // Cleared after typing, so only the prompts raised by Apply are counted.
            Dlg.Messages.Clear();
            Press(3);
            Ui.Pump(1);
            Assert.Contains(_dtm.Items.GetText("DTM_MBOX_INVALID_DATA"), Dlg.Messages);
            Assert.Equal(1.0, Device(Damping));
            Assert.Equal(1.0, Value(Damping));
        });

        [Fact]
        public void OkOffersTheSyncAndCloses() => Run(Setup, () =>
        {
            Header("_device");
            // Yes answers the prompt about writing the data set to the device; OK then downloads
            // the value and asks the frame to close.
            Answer(DialogResult.Yes);
            Type("txtDamping", "3");
            Press(1);
            Wait(() => Device(Damping) == 3);
            Assert.Contains(Dlg.Messages, m => m.Contains("write the data set to the device"));
            Assert.NotNull(_closed);
        });

        [Fact]
        public void CloseAsksToSaveCancelDiscards() => Run(Setup, () =>
        {
            // Closing with a pending edit asks to save; No leaves the data set at 1.0.
            Type("txtDamping", "5");
            Answer(DialogResult.No);
            Assert.True(_dtm.CloseFunction(_view));
            Assert.Contains(Dlg.Messages, m => m.Contains("save the changes"));
            Assert.Equal(1.0, Value(Damping));
            // The first window is disposed before reopening so the static fields point at a fresh
            // view; Cancel on that view must drop the edit and request a close.
            _window.Dispose();
            Open(Setup);
            Type("txtDamping", "4");
            Press(2);
            Assert.NotEqual(DataState.Changed, Status());
            Assert.NotNull(_closed);
        });

        [Fact]
        public void FromDeviceReadsAllAndTheCalDates() => Run("DEVICE_INFO_TRANSMITTER", () =>
        {
            // These values are written to the device only, so they can reach the data set only
            // through the from-device read, and the calibration date items must change with them.
            Put("PhysicalBlockFEB_transmTxTag", "FROM-DEVICE");
            Put("PhysicalBlockFEB_lastTransmCalDate_year", 124u);
            Header("_fromDevice");
            Wait(() => "FROM-DEVICE".Equals(Item("PhysicalBlockFEB_transmTxTag")));
            Wait(() => "2024-11-2".Equals(Item("LastCallDateTransmitter")));
            Assert.Equal("2019-3-14", Item("FirstCallDateTransmitter"));
            // The page's box must also show the rebuilt date once it refreshes.
            Wait(() => Box("txtLastCalDate2").Text == "2024-11-2");
        });

        [Fact]
        public void ToDeviceWritesAll() => Run(Setup, () =>
        {
            // Without a switch to the device source, Apply puts the tag into the data set; the
            // to-device button then has to carry it to the device.
            Type("txtTXTAG", "TO-DEVICE");
            Press(3);
            Assert.Equal("TO-DEVICE", Item("PhysicalBlockFEB_transmTxTag"));
            Header("_toDevice");
            Wait(() => "TO-DEVICE".Equals(Dev("PhysicalBlockFEB_transmTxTag")));
        });

        [Fact]
        public void SwitchesDatabaseAndDevice() => Run(null, () =>
        {
            Header("_dataBase");
            // CurrentSource reads 1 after the database is chosen and 2 after the device is chosen,
            // and the caption ends with Offline or Online to match.
            Assert.Equal(1.0, Value("&&private&&CurrentSource"));
            Wait(() => Caption() == "Parameterize - Overview - Offline");
            Header("_device");
            Assert.Equal(2.0, Value("&&private&&CurrentSource"));
            Wait(() => Caption() == "Parameterize - Overview - Online");
        });

        [Fact]
        public void LockedLeavesOnlyClose() => Run(null, () =>
        {
            // While the view is locked, only the second button stays visible, relabelled Close,
            // and saving to the database is disabled.
            Set("&&private_Fdt&&Locked", 1);
            Assert.Equal(new[] { false, true, false, false }, Buttons().Select(b => b.Visible));
            Assert.Equal("Close", Buttons()[1].Text);
            Assert.False(Bar().SaveToDatabaseToolStripMenuItem.Enabled);
        });

        [Fact]
        public void ALimitedUserCannotApply() => Run(Setup, () =>
        {
            // A limited user loses the Apply button at index 2 and the to-device action.
            Set("&&private&&UserLevel", (int)SV4USER.LIMITED);
            Assert.False(Buttons()[2].Visible);
            Assert.False(Bar().EnableToDeviceButton);
        });

        [Fact]
        public void OverviewFollowsOptionCards() => Run(null, () =>
        {
            Assert.True(Shown("btnDigIn"));
            // Emptying option-card slot 1 hides the digital-input button, and turning off the
            // backwards-compensation state disables the sensor setup button.
            Set("PhysicalBlock_optioncardSlot1", 0u);
            Assert.False(Shown("btnDigIn"));
            Set("PrimaryCalcs_HASH_BackwardsCompEnabledState", 0u);
            Assert.False(Find<Button>("btnSnsrSetup").Enabled);
            Show("DEVICE_INFO_TRANSMITTER");
            Assert.False(Shown("txtOptionCard1FWCRC"));
        });

        [Fact]
        public void CurrentOutputsFollowCardsAndTfe() => Run("CURRENTOUTPUT", () =>
        {
            Set("PhysicalBlock_optioncardSlot1", 0u);
            Assert.False(Shown("grpCurrentOutput2"));
            Set("PhysicalBlock_optioncardSlot1", 1u);
            Assert.True(Shown("grpCurrentOutput2"));
            Set("PrimaryCalcs_EPTF_TFElectrodeAvailable", 0u);
            Assert.False(Shown("cboTFEALMCO1"));
            Set("PrimaryCalcs_DensiMassEnabledState", 0u);
            // The limit item holds one flag per output choice; the test pins the exact array the
            // view writes once the density-mass state is off.
            Assert.Equal(new[] { 1, 1, 1, 1, 0, 0, 0, 0, 0, 0 }, (int[])Item("&&ObjectLimit&&Coordinator_outputMappingCO1"));
        });

        [Fact]
        public void UnitCode254AndDamping() => Run(Setup, () =>
        {
            // Unit code 254 enables the programmable-unit group and sets the custom unit text; 73
            // disables the group again, and the text follows.
            Set("FrontendCalcs_MassFlowValuesUnits_unitsCode", 254u);
            Assert.True(Find<GroupBox>("grpProgUnitQm").Enabled);
            Assert.Equal("kg/batch", Item("CustomUnit_Qm"));
            Set("FrontendCalcs_MassFlowValuesUnits_unitsCode", 73u);
            Assert.False(Find<GroupBox>("grpProgUnitQm").Enabled);
            Assert.Equal("kg/s", Item("CustomUnit_Qm"));
            Set("FrontendCalcs_DampingOnOff", 0u);
            Assert.False(Find<DTGLabelTextUnit>("txtDamping").Enabled);
            Set("PrimaryCalcs_HASH_BackwardsCompEnabledState", 0u);
            Assert.False(Find<DTGLabelTextUnit>("txtBackwardsCompCode").Enabled);
        });

        [Fact]
        public void AutoZeroAdjustWithProgress() => Run(Setup, () =>
        {
            // Dlg.Answer returns OK for every prompt of the adjustment; the bar reaching 100 and a
            // non-zero correction show that the adjustment ran.
            Answer(DialogResult.OK);
            Click("btnAutoAdjust");
            Wait(() => Dlg.Messages.Any(m => m.Contains("zero adjust has completed")));
            Assert.Equal(100, Find<FEX300EXT.BarControl>("barControlSysZeroAdj3").Value);
            double correction = Device("FrontendCalcs_QmSystemZeroCorrection");
            Assert.NotEqual(0.0, correction);
            Wait(() => Value("FrontendCalcs_QmSystemZeroCorrection") == correction);
            // A later Apply of an unrelated edit must leave the adjusted correction on the device
            // untouched.
            Type("txtDamping", "2");
            Press(3);
            Wait(() => Device(Damping) == 2);
            Assert.Equal(correction, Device("FrontendCalcs_QmSystemZeroCorrection"));
        });

        [Fact]
        public void WriteSystemZero() => Run(Setup, () =>
        {
            // The typed value reaches the device's user system-zero item through the write button,
            // not through Apply.
            Type("txtSystemZeroCorrection", "1.5");
            Click("btnWritesystemZero");
            Wait(() => Device("PrimaryCalcs_FC_UserSystemZeroVelocity") == 1.5);
        });

        [Fact]
        public void TotalizerResetAndPreset() => Run("TOTALIZER", () =>
        {
            // No on the reset prompt leaves the totals unchanged; Yes clears them, which is
            // checked on the reverse volume total.
            Answer(DialogResult.No);
            Click("btnResetAllTotalizer");
            Ui.Pump(1);
            Assert.NotEqual(0.0, Device("Totalizer_totQmDispFwd"));
            Answer(DialogResult.Yes);
            Click("btnResetAllTotalizer");
            Wait(() => Device("Totalizer_totQvDispRev") == 0);
            Set("Totalizer_totQmPresetFwd", 500.0);
            // button5 is expected to copy the forward mass preset into the displayed forward
            // total.
            Click("button5");
            Wait(() => Device("Totalizer_totQmDispFwd") == 500);
        });

        [Fact]
        public void Batching() => Run("TOTALIZER", () =>
        {
            // These item names begin with a lower-case totalizer, unlike Totalizer_totBatchMode
            // below; resetting the current batch must keep its count of 7.
            Put("totalizer_totBatchCurrentDisp", 42.0);
            Put("totalizer_totBatchCurrentCount", 7u);
            Click("btnResetCurrentBatch");
            Wait(() => Device("totalizer_totBatchCurrentDisp") == 0);
            Assert.Equal(7.0, Device("totalizer_totBatchCurrentCount"));
            Click("btnResetBatchProcessValue");
            Wait(() => Device("totalizer_totBatchCurrentCount") == 0);
            Set("totalizer_totBatchPresetTarget", 250.0);
            Click("btnSetProcessValue");
            Wait(() => Device("totalizer_totBatchPresetTarget") == 250);
            Set("Totalizer_totBatchMode", 0u);
            // With batch mode 0, the start button must be disabled.
            Assert.False(Find<Button>("btnStartBatching").Enabled);
            Set("PrimaryCalcs_DensiMassEnabledState", 0u);
            Assert.Equal(new[] { 1, 1, 0, 1, 0, 0 }, (int[])Item("&&ObjectLimit&&Totalizer_totBatchMode"));
        });

        [Fact]
        public void DigitalOutputsFollowModeAndCard() => Run("DIGITALOUTPUT", () =>
        {
            // Mapping 0 shows the pulse unit /kg; mode 1 hides the pulse setup and shows the alarm
            // settings, and mode 2 shows the pulse setup again.
            Set("Coordinator_outputMappingPulseDO1", 0u);
            Assert.Equal("/kg", Find<Label>("lblUnitForPulses").Text);
            Assert.True(Shown("grpDigitalOutput3"));
            Assert.Equal("Dig.Out V3/V4", Find<GroupBox>("grpDigitalOutput3").Text);
            Set("Coordinator_digitalOut1Mode", 1u);
            Assert.False(Shown("grpSetupPulseOutput"));
            Assert.True(Shown("grpAlarmConfig1"));
            Set("Coordinator_digitalOut1Mode", 2u);
            Assert.True(Shown("grpSetupPulseOutput"));
            Set("PrimaryCalcs_BatchFlowEnabledState", 0u);
            Assert.Equal(new[] { 1, 1, 1, 0, 1 }, (int[])Item("&&ObjectLimit&&Coordinator_outputMappingLogicDO1"));
        });

        [Fact]
        public void DigitalInputLimitsFunctions() => Run("DIGITALINPUT", () =>
        {
            // Turning the batch-flow state off must change the event-type limits to exactly the
            // array below.
            Assert.Equal("Dig.In V1/V2", Find<GroupBox>("grpDigitalInV1V2_V3V41").Text);
            Set("PrimaryCalcs_HASH_BatchFlowEnabledState", 0u);
            Assert.Equal(new[] { 1, 1, 1, 1, 1, 0, 1, 1 }, (int[])Item("&&ObjectLimit&&DigitalInput_eventType"));
        });

        [Fact]
        public void SensorInfoAndSetup() => Run("DEVICE_INFO_SENSOR", () =>
        {
            Assert.Equal("3K220000654321", Box("txtSensorSerialNo").Text);
            Header("_fromDevice");
            Wait(() => Box("txtLastCalDate").Text == "2023-10-28");
            Show("DEVICE_SETUP_SENSOR");
            Header("_device");
            Type("txtSensorTag", "FT-402");
            Press(3);
            Wait(() => "FT-402".Equals(Dev("PhysicalBlockFEB_sensorTag")));
        });

        [Fact]
        public void HelpPrintAbout() => Run(Setup, () =>
        {
            string about = null;
            // Records the view name that the About item requests from the frame.
            _dtm.ActiveXRequested += (viewName, invokeId) => about = viewName;
            Answer(DialogResult.OK);
            Header("_help");
            // The help prompt carries the topic number of the current page, and that number
            // changes after TOTALIZER is shown.
            Assert.Contains(Dlg.Messages, m => m.Contains("Topic: 1053"));
            Show("TOTALIZER");
            Header("_help");
            Assert.Contains(Dlg.Messages, m => m.Contains("Topic: 1071"));
            FormCollection forms = Application.OpenForms;
            int count = forms.Count;
            Header("_print");
            // Print opens a new form; the form at the old count is taken as the new one and
            // closed.
            Wait(() => forms.Count > count);
            forms[count].Close();
            Bar().AboutToolStripMenuItem.PerformClick();
            Wait(() => about == "DRAVEVIO.DTM500.Library.DTGAbout");
        });

        [Fact]
        public void CancelComesBackWhenTheLockIsLifted() => Run(null, () =>
        {
            // Locking and then unlocking must restore the Cancel text on the second button.
            Set("&&private_Fdt&&Locked", 1);
            Set("&&private_Fdt&&Locked", 0);
            Assert.Equal("Cancel", Buttons()[1].Text);
        });

        /// <summary>
        /// Selects by displayed text; IndexOf gives -1 for a missing text, which clears the
        /// selection instead of failing here.
        /// </summary>
        private static void Choose(string control, string text)
        {
            ComboBox combo = All(Find<Control>(control)).OfType<ComboBox>().First();
            combo.SelectedIndex = combo.Items.IndexOf(text);
        }

        [Fact]
        public void CurrentOutput2LowAlarmReachesItsMirror() => Run("CURRENTOUTPUT", () =>
        {
            Type("txtLowAlarmCurrentOutput2", "3.6");
            Press(3);
            // The device value is compared within 1e-6, while the mirror item must hold exactly
            // the string 3.6.
            Wait(() => Math.Abs(Device("CurrentOutput_currOut2_LowAlarmCurrent") - 3.6) < 1e-6);
            Wait(() => "3.6".Equals(Item("SCALINGMA_3_DummyCO2")));
        });

        [Fact]
        public void DampingOffDisablesAndOnEnablesTheDampingTime() => Run(Setup, () =>
        {
            Choose("cmbDampingOnOff", "Off");
            Press(3);
            Wait(() => !Find<DTGLabelTextUnit>("txtDamping").Enabled);
            Choose("cmbDampingOnOff", "On");
            Press(3);
            Wait(() => Find<DTGLabelTextUnit>("txtDamping").Enabled);
        });

        [Fact]
        public void AutomaticLagCorrectionShowsTheAutomaticFields() => Run("TOTALIZER", () =>
        {
            Choose("cboBatchLagCorrMode", "Automatic");
            Press(3);
            Wait(() => Shown("txtAutoLagCorrQuantity") && !Shown("txtLagCorrQuantity"));
        });

        [Fact]
        public void PulseFactorBelowTheDeviceMinimumIsInvalid() => Run("DIGITALOUTPUT", () =>
        {
            // Lowering the minimum to 2 makes an entry of 1 invalid at once, before any button is
            // pressed.
            Set("DigitalOutput_DO1_PulseFactor_MIN", 2f);
            Type("txtPulsesPerUnit", "1");
            Assert.Equal(DataState.InvalidData, Status());
        });

        [Fact]
        public void Output2MappedToMassFlowCanBeSimulated() => Run("CURRENTOUTPUT", () =>
        {
            // The slot and the mapping are set on the device and in the data set alike, so both
            // sides start at 0 before Mass Flow is chosen and downloaded as 1.
            Put("PhysicalBlock_optioncardSlot1", 1u);
            Put("Coordinator_outputMappingCO2", 0u);
            Set("Coordinator_outputMappingCO2", 0u);
            Choose("cboOutputValueCO2", "Mass Flow");
            Press(3);
            Wait(() => Device("Coordinator_outputMappingCO2") == 1);
            // A second function is opened in its own window; the using block disposes that window
            // after the simulation view is closed.
            Control simulation = _dtm.OpenFunction("Simulation");
            using (var window = new Form { Controls = { simulation } })
            {
                window.Show();
                ComboBox modes = All(simulation).OfType<DTGLblCmbUnit>().First(c => c.Name == "cboSimulationMode").Controls.OfType<ComboBox>().First();
                Wait(() => modes.Items.Contains(_dtm.Items.GetText("SIMMODE_7")));
                _dtm.CloseFunction(simulation);
            }
        });

        [Fact]
        public void SensorSetupNodeShowsTheSensorSetupPage() => Run(null, () =>
        {
            var tree = Find<RadTreeView>("radTreeView1");
            // The node is found by its Tag rather than by position, so the order of the tree does
            // not matter.
            var node = tree.Nodes[0].Nodes.Cast<RadTreeNode>().First(n => "SENSORSETUP".Equals(n.Tag));
            typeof(Parameterize).GetMethod("RadTreeView1MouseUp", Private)
                .Invoke(_view, new object[] { tree, new RadTreeViewMouseEventArgs(node) });
            Assert.True(Shown("ctrDevicesetup1"));
            Assert.StartsWith("Parameterize - Sensor - ", Caption());
        });

        [Fact]
        public void InvalidEntryPromptSaysYesDiscardsEveryEdit() => Run(Setup, () =>
        {
            // A valid tag and an invalid damping are pending together; Yes on the invalid-data
            // prompt must discard both, so the tag never reaches the data set.
            Type("txtTXTAG", "VALID-TAG");
            Type("txtDamping", "99");
            Answer(DialogResult.Yes);
            Press(3);
            Assert.Contains(Dlg.Messages, m => m.Contains("Discard all unsaved changes"));
            Assert.NotEqual(DataState.Changed, Status());
            Assert.NotEqual("VALID-TAG", Item("PhysicalBlockFEB_transmTxTag"));
        });

        [Fact]
        public void ApplyReportsTheChangeToTheAuditTrail() => Run(Setup, () =>
        {
            Header("_device");
            Type("txtDamping", "6.25");
            Press(3);
            // The audit entry has the form item: old -> new, here FrontendCalcs_DampingMass: 1 ->
            // 6.25.
            Wait(() => _dtm.AuditTrail.Contains(Damping + ": 1 -> 6.25"));
        });

        [Fact]
        public void StatusBarShowsTheConnectionAndDataSource() => Run(null, () =>
        {
            var bar = Find<DTGStatusBar>("dtgStatusBar1");
            Header("_dataBase");
            // Choosing the database source must show Connected with the data set in the database;
            // Disconnect must then turn the bar to DISCONNECTED.
            Wait(() => bar.ConnectionState == ConnectionState.Connected && bar.DataSetSource == DataSource.DataSetInDatabase);
            _dtm.Disconnect();
            Wait(() => bar.ConnectionState == ConnectionState.DISCONNECTED);
        });
    }
}
