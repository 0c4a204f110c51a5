/*
 * Checks the Simulation function through the view OpenFunction returns, hosted in a Form it fills.
 * Open takes an optional action on the Transmitter, which the tests use to set device values the
 * view should find when it opens. ChooseMode selects a mode by its item text, applies it and waits
 * until the device reports that mode. Most tests build on ChooseMode before they enter values and
 * press Apply. Buttons are reached by the names Button1 to Button3 inside the button control; the
 * tests use 1 as OK and 3 as Apply.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Tests.Support;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Simulation view as the frame opens it: reading, choosing a mode, simulating values, ending the simulation.
    /// </summary>
    public class SimulationTests : IDisposable
    {
        private Dtm _dtm;
        private Control _view;
        private Form _window;

        /// <summary>
        /// OK is set first so the closing prompt gets an answer; a view that is already disposed is
        /// not closed again.
        /// </summary>
        public void Dispose()
        {
            Ui.Run(() =>
            {
                if (_window == null)
                    return;
                Dlg.Answer = text => DialogResult.OK;
                if (!_view.IsDisposed)
                    _dtm.CloseFunction(_view);
                _window.Dispose();
                Ui.Pump(0.5);
            });
        }

        private void Open(Action<Transmitter> prepare = null)
        {
            _dtm = Ui.NewDtm(prepare);
            _view = _dtm.OpenFunction("Simulation");
            Assert.NotNull(_view);
            _window = new Form { Size = new System.Drawing.Size(1000, 720) };
            _view.Dock = DockStyle.Fill;
            _window.Controls.Add(_view);
            _window.Show();
            // This view gets a longer pump than the others, so its initial read has time to finish
            // before the first assertion.
            Ui.Pump(1.5);
        }

        /// <summary>
        /// Returns the single direct child of type T inside the named field control; zero or
        /// several such children fail the test.
        /// </summary>
        private T Part<T>(string field) where T : Control
        {
            return _view.Controls.Find(field, true).Single().Controls.OfType<T>().Single();
        }

        /// <summary>
        /// The item texts of the mode combo in display order, used both to select a mode and to
        /// check which modes are offered.
        /// </summary>
        private string[] Modes
        {
            get { return Part<ComboBox>("cboSimulationMode").Items.Cast<object>().Select(o => o.ToString()).ToArray(); }
        }

        /// <summary>
        /// The button number is part of the child name; for example, Press(3) clicks Button3.
        /// </summary>
        private void Press(int button)
        {
            ((Button)_view.Controls.Find("dtgButtonControl1", true).Single().Controls.Find("Button" + button, true).Single()).PerformClick();
        }

        private object Device(string item)
        {
            return _dtm.Device.GetValue(item);
        }

        // Chooses the mode in the combo and applies it; the view then enables the mode's fields.
        private void ChooseMode(int mode)
        {
            // The combo lists texts, not numbers, so the mode is found by the text of SIMMODE_n; a
            // mode that is not offered gives index -1, and the wait below then fails with the
            // message mode n.
            string text = _dtm.Items.GetText("SIMMODE_" + mode);
            var combo = Part<ComboBox>("cboSimulationMode");
            combo.SelectedIndex = Array.IndexOf(Modes, text);
            Press(3);
            Assert.True(Ui.WaitFor(() => Convert.ToInt32(Device("Coordinator_simulationMode")) == mode, 10), "mode " + mode);
            // An extra pump so the mode's fields are enabled before the caller types into them.
            Ui.Pump(0.3);
        }

        [Fact]
        public void Opening_reads_the_simulation_values_from_the_device()
        {
            Ui.Run(() =>
            {
                // 12.5 is placed in the device before the view opens, and the mode combo must
                // start on the text of mode 0.
                Open(d => d.SetValue("CurrentOutput_currOut1SimulationValueMA", 12.5));
                Assert.True(Ui.WaitFor(() => Part<TextBox>("txtCurrentOut3132Uco").Text.Contains("12.5"), 10));
                Assert.Equal(_dtm.Items.GetText("SIMMODE_0"), Part<ComboBox>("cboSimulationMode").Text);
            });
        }

        [Theory]
        [InlineData(1, "txtQmMassFlowUnit", "FrontendCalcs_SimulationMassFlowInValue", "250")]
        [InlineData(5, "Conductivity", "PrimaryCalcs_SimulationConductivityValue", "1234")]
        [InlineData(6, "txtCurrentOut3132Uco", "CurrentOutput_currOut1SimulationValueMA", "12")]
        public void Apply_simulates_the_value_of_the_chosen_mode(int mode, string field, string item, string value)
        {
            Ui.Run(() =>
            {
                Open();
                var box = Part<TextBox>(field);
                // Each field's container stays disabled until its mode is applied; for example,
                // mode 6 enables the box whose value 12 then reaches
                // CurrentOutput_currOut1SimulationValueMA.
                Assert.False(box.Parent.Enabled);
                ChooseMode(mode);
                Assert.True(box.Parent.Enabled);
                box.Text = value;
                Press(3);
                // The strings are compared after parsing, so 1234 must arrive on the device as
                // exactly 1234.0, and the device must still report the chosen mode.
                Assert.True(Ui.WaitFor(() => Convert.ToDouble(Device(item)) == double.Parse(value), 10));
                Assert.Equal(mode, Convert.ToInt32(Device("Coordinator_simulationMode")));
            });
        }

        [Theory]
        [InlineData(10, "cboDO5152Logic", "DigitalOutput_DO2_SimulationLogic", "DigitalOutput_DO2_LogicState")]
        [InlineData(12, "cboDigitalInputLogic", "DigitalInput_simuValue", "DigitalInput_currentState")]
        public void Apply_simulates_a_digital_state(int mode, string field, string item, string reported)
        {
            Ui.Run(() =>
            {
                Open();
                ChooseMode(mode);
                var combo = Part<ComboBox>(field);
                Assert.True(combo.Parent.Enabled);
                combo.SelectedIndex = combo.Items.IndexOf(_dtm.Items.GetText("SIM_LOGIC_HIGH"));
                Press(3);
                // Selecting the high logic text must set both the simulated item and the state the
                // device reports to 1.
                Assert.True(Ui.WaitFor(() => Convert.ToInt32(Device(item)) == 1 && Convert.ToInt32(Device(reported)) == 1, 10));
            });
        }

        [Fact]
        public void An_invalid_entry_asks_and_yes_discards_it()
        {
            Ui.Run(() =>
            {
                Open();
                ChooseMode(6);
                var box = Part<TextBox>("txtCurrentOut3132Uco");
                // 30 must raise the invalid-data prompt; Yes discards it, so the device keeps 4.0
                // and the box no longer holds the entry.
                box.Text = "30";
                Dlg.Answer = text => DialogResult.Yes;
                Dlg.Messages.Clear();
                Press(3);
                Assert.Contains(_dtm.Items.GetText("DTM_MBOX_INVALID_DATA"), Dlg.Messages);
                Ui.Pump(0.5);
                Assert.Equal(4.0, Convert.ToDouble(Device("CurrentOutput_currOut1SimulationValueMA")));
                Assert.DoesNotContain("30", box.Text);
            });
        }

        [Fact]
        public void Closing_informs_and_switches_the_simulation_off()
        {
            Ui.Run(() =>
            {
                Open();
                ChooseMode(6);
                Part<TextBox>("txtCurrentOut3132Uco").Text = "8";
                Press(3);
                // The process value follows the applied 8 before the close; closing with OK must
                // then show the close-simulation text, switch the mode to 0 and bring the process
                // value back to 4.
                Assert.True(Ui.WaitFor(() => Convert.ToDouble(Device("CurrentOutput_currOut1ProcessValueMilliAmp")) == 8, 10));
                Dlg.Answer = text => DialogResult.OK;
                Dlg.Messages.Clear();
                Assert.True(_dtm.CloseFunction(_view));
                Assert.Contains(_dtm.Items.GetText("CLOSESIMULATION"), Dlg.Messages);
                Assert.True(Ui.WaitFor(() => Convert.ToInt32(Device("Coordinator_simulationMode")) == 0, 10));
                Assert.True(Ui.WaitFor(() => Convert.ToDouble(Device("CurrentOutput_currOut1ProcessValueMilliAmp")) == 4, 10));
            });
        }

        [Fact]
        public void Modes_the_transmitter_type_does_not_allow_are_not_offered()
        {
            string conductivity = null, digitalInput = null;
            Ui.Run(() =>
            {
                Open();
                conductivity = _dtm.Items.GetText("SIMMODE_5");
                digitalInput = _dtm.Items.GetText("SIMMODE_12");
                Assert.Contains(conductivity, Modes);
                Assert.Contains(digitalInput, Modes);
            });
            // The first view is closed here so the second Open starts with new fields; the Dispose
            // that xUnit runs after the test then closes the second view.
            Dispose();
            Ui.Run(() =>
            {
                // With transmitter type 7, the conductivity and digital-input modes must disappear
                // while mode 6 stays.
                Open(d => d.SetValue("PhysicalBlockFEB_transmType", 7));
                Assert.True(Ui.WaitFor(() => !Modes.Contains(conductivity), 10));
                Assert.DoesNotContain(digitalInput, Modes);
                Assert.Contains(_dtm.Items.GetText("SIMMODE_6"), Modes);
            });
        }

        [Fact]
        public void Modes_follow_the_configured_outputs()
        {
            Ui.Run(() =>
            {
                // A value of 1 in option-card slot 2 must make mode 8 available while modes 9 and
                // 11 stay absent.
                Open(d => d.SetValue("PhysicalBlock_optioncardSlot2", 1));
                Assert.True(Ui.WaitFor(() => Modes.Contains(_dtm.Items.GetText("SIMMODE_8")), 10));
                Assert.DoesNotContain(_dtm.Items.GetText("SIMMODE_11"), Modes);
                Assert.DoesNotContain(_dtm.Items.GetText("SIMMODE_9"), Modes);
            });
        }

        [Fact]
        public void A_locked_frame_only_lets_the_user_close()
        {
            Ui.Run(() =>
            {
                Open();
                _dtm.Items.SetValue("&&private_Fdt&&Locked", 1);
                var buttons = _view.Controls.Find("dtgButtonControl1", true).Single();
                // Locking hides Apply and OK and relabels the middle button with the close text.
                Assert.True(Ui.WaitFor(() => !buttons.Controls.Find("Button3", true).Single().Visible, 5));
                Assert.False(buttons.Controls.Find("Button1", true).Single().Visible);
                Assert.Equal(_dtm.Items.GetText("DTGBUTTONCONTROL_CLOSE"), buttons.Controls.Find("Button2", true).Single().Text);
            });
        }

        [Fact]
        public void An_operator_only_closes_and_an_observer_cannot_print()
        {
            Ui.Run(() =>
            {
                Open();
                var buttons = _view.Controls.Find("dtgButtonControl1", true).Single();
                DTGHeaderBar header = (DTGHeaderBar)_view.Controls.Find("dtgHeaderBar1", true).Single();
                // An operator loses Apply but may still print; view-only also disables printing,
                // and OK stays hidden.
                _dtm.Items.SetValue("&&private&&UserLevel", (int)SV4USER.SV4USER_OPERATOR);
                Assert.True(Ui.WaitFor(() => !buttons.Controls.Find("Button3", true).Single().Visible, 5));
                Assert.True(header.HeaderBarToolStripPrintButton.Enabled);
                _dtm.Items.SetValue("&&private&&UserLevel", (int)SV4USER.SV4USER_VIEWONLY);
                Assert.True(Ui.WaitFor(() => !header.HeaderBarToolStripPrintButton.Enabled, 5));
                Assert.False(buttons.Controls.Find("Button1", true).Single().Visible);
            });
        }

        [Fact]
        public void About_opens_the_about_window()
        {
            Ui.Run(() =>
            {
                Open();
                string about = null;
                // The About item must ask the frame for this view name.
                _dtm.ActiveXRequested += (name, id) => about = name;
                DTGHeaderBar header = (DTGHeaderBar)_view.Controls.Find("dtgHeaderBar1", true).Single();
                header.AboutToolStripMenuItem.PerformClick();
                Assert.True(Ui.WaitFor(() => about == "DRAVEVIO.DTM500.Library.DTGAbout", 5));
            });
        }

        [Fact]
        public void Opening_on_a_running_simulation_enables_its_value_field()
        {
            Ui.Run(() =>
            {
                // When mode 6 is already running on the device, its field must be enabled without
                // any Apply.
                Open(d => d.SetValue("Coordinator_simulationMode", 6));
                Assert.True(Ui.WaitFor(() => Part<TextBox>("txtCurrentOut3132Uco").Parent.Enabled, 10));
            });
        }

        [Fact]
        public void Ok_after_choosing_a_mode_without_apply_switches_the_simulation_off()
        {
            Ui.Run(() =>
            {
                Open(d => d.SetValue("Coordinator_simulationMode", 6));
                var combo = Part<ComboBox>("cboSimulationMode");
                Assert.True(Ui.WaitFor(() => combo.Text == _dtm.Items.GetText("SIMMODE_6"), 10));
                // A different mode is only selected, not applied; OK must then switch the
                // simulation off instead of applying mode 1.
                combo.SelectedIndex = Array.IndexOf(Modes, _dtm.Items.GetText("SIMMODE_1"));
                Dlg.Answer = text => DialogResult.OK;
                Press(1);
                Assert.True(Ui.WaitFor(() => Convert.ToInt32(Device("Coordinator_simulationMode")) == 0, 10));
            });
        }
    }
}
