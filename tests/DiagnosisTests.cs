/*
 * Drives the Diagnostics view end to end. Each test opens it on the Dtm returned by Ui.NewDtm
 * inside a shown Form, acts on it as a user would (tree clicks, typing into text boxes, button bar
 * clicks) and then checks the item store (_dtm.Items), the device side (_dtm.Device) or both. The
 * static fields _dtm, _view and _window carry the open session from Open through the helpers to
 * Dispose, which xUnit calls after each test to close the view, dispose the window and close the
 * Dtm. Message boxes are answered through Dlg.Answer, and their texts are read back from
 * Dlg.Messages. Conditions that depend on device traffic are passed as predicates to Ui.WaitFor,
 * and its result is asserted.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using QUATAVIK.Src.Diagnosis;
using Telerik.WinControls.UI;
using Tests.Support;
using Xunit;

namespace Tests
{
    /// <summary>The Diagnostics function as the frame opens it, with its header bar.</summary>
    public class DiagnosisTests : IDisposable
    {
        /// <summary>
        /// Static so that the static helpers can reach the session. xUnit builds a new instance per
        /// test, so instance fields would not help here; each test replaces these values in Open.
        /// </summary>
        private static Dtm _dtm;
        private static Diagnosis _view;
        private static Form _window;

        /// <summary>
        /// Closes the view first, then disposes the window, then closes the Dtm, so the function is
        /// closed while its Dtm is still open.
        /// </summary>
        public void Dispose()
        {
            Ui.Run(() =>
            {
                // Tests that close and dispose the window themselves set _window to null, so there
                // is nothing left to tear down here.
                if (_window == null)
                    return;
                _dtm.CloseFunction(_view);
                _window.Dispose();
                _dtm.Close();
                _window = null;
            });
        }

        // Opens Diagnostics in a shown window and waits for the initial upload (ReadDiagnosisSettings); boxes answer OK.
        private static void Open(Action<Transmitter> device = null)
        {
            // Every box is answered OK unless a test sets its own answer later.
            Dlg.Answer = text => DialogResult.OK;
            _dtm = Ui.NewDtm();
            // 8759 is set on the device before the view opens, so the wait below passes only once
            // the item store holds the device's value, that is, once the initial upload has run.
            _dtm.Device.SetValue("PhysicalBlockFEB_maintenanceRemainingTime", 8759);
            // The callback runs after _dtm is assigned, so a callback may also use _dtm.Items, as
            // the operator test does.
            if (device != null)
                device(_dtm.Device);
            _view = (Diagnosis)_dtm.OpenFunction("Diagnostics");
            _window = new Form { Size = new System.Drawing.Size(1000, 720) };
            _view.Dock = DockStyle.Fill;
            _window.Controls.Add(_view);
            _window.Show();
            Assert.True(Ui.WaitFor(() => Value("PhysicalBlockFEB_maintenanceRemainingTime") == 8759, 10));
            Ui.Pump(0.2);
        }

        /// <summary>
        /// Flattens the control tree depth first, each parent before its children, leaving out the
        /// root; for root with child A holding B, the result is [A, B].
        /// </summary>
        private static Control[] All(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c))).ToArray();
        }

        /// <summary>
        /// Single throws on zero or several matches, so a name used twice in the view fails the
        /// test instead of picking one at random.
        /// </summary>
        private static T Find<T>(string name) where T : Control
        {
            return All(_view).OfType<T>().Single(c => c.Name == name);
        }

        /// <summary>
        /// Depth-first search that returns the first node whose Tag equals the given string (string
        /// equality compares by value), or null when no node has it.
        /// </summary>
        private static RadTreeNode Node(RadTreeNodeCollection nodes, string tag)
        {
            foreach (RadTreeNode node in nodes)
            {
                if (Equals(node.Tag, tag))
                    return node;
                RadTreeNode found = Node(node.Nodes, tag);
                if (found != null)
                    return found;
            }
            return null;
        }

        // Clicks the tree node of a page, as the user does.
        private static void Nav(string tag)
        {
            RadTreeView tree = All(_view).OfType<RadTreeView>().Single();
            // The mouse-up path is the one a user's click takes, so the view's own page switching
            // runs rather than a bare selection change.
            tree.PerformNodeMouseUp(Node(tree.Nodes, tag));
            Ui.Pump(0.2);
        }

        private static void Click(string name)
        {
            Find<Button>(name).PerformClick();
        }

        // Types into a bound text control, as the user does.
        private static void Type(string name, string text)
        {
            // Sets the first TextBox inside the composite control, which fires the same text
            // change a keystroke would.
            Find<DTGLabelTextUnit>(name).Controls.OfType<TextBox>().First().Text = text;
        }

        /// <summary>
        /// The button bar names its buttons Button1 and up; in these tests 1 is OK, 2 is Cancel, 3
        /// is Apply and 4 is Close. The [0] index throws when the number does not exist.
        /// </summary>
        private static Button Bar(int number)
        {
            return (Button)All(_view).OfType<DTGButtonControl>().Single().Controls.Find("Button" + number, true)[0];
        }

        private static double Device(string item)
        {
            return Convert.ToDouble(_dtm.Device.GetValue(item));
        }

        /// <summary>
        /// Reads the Dtm's item store, the copy the view shows and edits, as against the device
        /// value above.
        /// </summary>
        private static double Value(string item)
        {
            return Convert.ToDouble(_dtm.Items.GetValue(item));
        }

        private static bool Shown(string text)
        {
            // Reads under the lock on the message list, so the check does not race with a message
            // being added.
            lock (Dlg.Messages)
                return Dlg.Messages.Contains(text);
        }

        [Fact]
        public void Opening_reads_the_diagnosis_settings_and_shows_the_overview()
        {
            Ui.Run(() =>
            {
                // Both values are placed on the device before opening; with these two values the
                // status label is expected to end in "Function check".
                Open(device => { device.SetValue("Diag_namurClass1", 1); device.SetValue("Diag_activeConditions", 1); });
                Assert.True(Ui.WaitFor(() => Value("Diag_namurClass1") == 1, 10));
                Assert.True(Ui.WaitFor(() => Find<Label>("lblNamurStatus").Text.EndsWith("Function check"), 10));
                Assert.Equal("Diagnostics - Overview", Find<Label>("lblWindowName").Text);

                // Device and item store are made to differ (0 against 2), so only a real upload
                // from the device can bring the item back to 0.
                _dtm.Device.SetValue("Diag_namurClass2", 0);
                _dtm.Items.SetValue("Diag_namurClass2", 2);
                All(_view).OfType<DTGHeaderBar>().Single().Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>())
                    .First(i => i.Text == "From device").PerformClick();
                Assert.True(Ui.WaitFor(() => Value("Diag_namurClass2") == 0, 10));
            });
        }

        [Fact]
        public void The_tree_switches_pages_and_hides_the_pages_the_device_lacks()
        {
            Ui.Run(() =>
            {
                Open();
                Nav("DIA_NECONFIG");
                Assert.True(All(_view).OfType<SlotConfiguration>().Single().Visible);
                Assert.Equal("Diagnostics - NAMUR Configuration", Find<Label>("lblWindowName").Text);
                // Opening the NAMUR configuration page leaves NamurUpdated at 2; after OK it is
                // expected to be 0.
                Assert.Equal(2, Value("NamurUpdated"));
                RadTreeView tree = All(_view).OfType<RadTreeView>().Single();
                // Clicking the root node must not move the view away from the page already shown:
                // the NAMUR node stays selected and its page stays visible.
                tree.PerformNodeMouseUp(tree.Nodes[0]);
                Assert.True(Node(tree.Nodes, "DIA_NECONFIG").Selected);
                Assert.True(All(_view).OfType<SlotConfiguration>().Single().Visible);
                // Children 4 and 7 under the second child of the root are checked for visibility:
                // one page the device lacks is hidden and one it has is shown.
                RadTreeNodeCollection control = tree.Nodes[0].Nodes[1].Nodes;
                Assert.False(control[4].Visible);
                Assert.True(control[7].Visible);
                Nav("DIAGVALUES");
                // The values page has no Apply button.
                Assert.False(Bar(3).Visible);
                Assert.True(Find<DTGLabelTextUnit>("txtDCVoltageE1").Visible);
            });
        }

        [Fact]
        public void Apply_starts_the_sequence_of_the_shown_page_only()
        {
            Ui.Run(() =>
            {
                Open();
                Nav("MAINTENANCECONTROL");
                Type("txtPresetCycle", "500");
                // 42 is placed in the item store for an item that does not belong to the
                // maintenance page. The device keeps 100, which shows that Apply wrote only the
                // shown page's sequence.
                _dtm.Items.SetValue("PrimaryCalcs_MAGIC_GasBubbleThreshold", 42.0);
                Bar(3).PerformClick();
                Assert.True(Ui.WaitFor(() => Device("PhysicalBlockFEB_maintenanceRemainingTime") == 500, 10));
                // The wait checks the device first, then the item store, so the written 500 must
                // also come back into the store.
                Assert.True(Ui.WaitFor(() => Value("PhysicalBlockFEB_maintenanceRemainingTime") == 500, 10));
                Assert.Equal(100, Device("PrimaryCalcs_MAGIC_GasBubbleThreshold"));
            });
        }

        [Fact]
        public void Cancel_discards_edits_and_ok_downloads_the_namur_classes()
        {
            Ui.Run(() =>
            {
                Open();
                string closed = null;
                _dtm.CloseRequested += id => closed = id;
                Nav("DIA_NECONFIG");
                // Index 0 is chosen, which differs from the stored class; Cancel must put the item
                // back to 3.
                Find<DTGLblCmbUnit>("cboNamurClass7").SelectedIndex = 0;
                Bar(2).PerformClick();
                Assert.NotNull(closed);
                Assert.Equal(3, Value("Diag_namurClass7"));
                closed = null;
                // Index 1 stands for class 1 on the device after OK, and OK also brings
                // NamurUpdated to 0.
                Find<DTGLblCmbUnit>("cboNamurClass8").SelectedIndex = 1;
                Bar(1).PerformClick();
                Assert.True(Ui.WaitFor(() => Device("Diag_namurClass8") == 1, 10));
                Assert.Equal(0, Value("NamurUpdated"));
                Assert.NotNull(closed);
            });
        }

        [Fact]
        public void A_running_diagnosis_simulation_is_switched_off_on_release()
        {
            Ui.Run(() =>
            {
                Open();
                TreeView overview = Find<TreeView>("treeOverview");
                // Node 1 of the overview tree is the page on which Apply writes
                // Diag_simulationMode.
                overview.SelectedNode = overview.Nodes[1];
                _dtm.Items.SetValue("Diag_simulationMode", 1);
                Bar(3).PerformClick();
                Assert.True(Ui.WaitFor(() => Device("Diag_simulationMode") == 1, 10));
                Ui.Pump(0.2);
                // The close must succeed even with a simulation running; the box text and the
                // device going back to 0 show that it is switched off on the way out.
                Assert.True(_dtm.CloseFunction(_view));
                _window.Dispose();
                // Cleared so that Dispose does not close the view again.
                _window = null;
                Assert.Contains("A diagnosis simulation is running. It will be switched off.", Dlg.Messages);
                Assert.True(Ui.WaitFor(() => Device("Diag_simulationMode") == 0, 10));
                _dtm.Close();
            });
        }

        [Fact]
        public void Cancel_on_a_running_simulation_asks_and_yes_switches_it_off()
        {
            Ui.Run(() =>
            {
                Open();
                TreeView overview = Find<TreeView>("treeOverview");
                overview.SelectedNode = overview.Nodes[1];
                _dtm.Items.SetValue("Diag_simulationMode", 1);
                Bar(3).PerformClick();
                Assert.True(Ui.WaitFor(() => Device("Diag_simulationMode") == 1, 10));
                Ui.Pump(0.2);
                // From here on every box is answered Yes, so the Cancel question gets Yes and the
                // simulation is stopped.
                Dlg.Answer = text => DialogResult.Yes;
                Bar(2).PerformClick();
                Assert.Contains("Stop the diagnosis simulation and close?", Dlg.Messages);
                Assert.True(Ui.WaitFor(() => Device("Diag_simulationMode") == 0, 10));
                _dtm.Close();
            });
        }

        [Fact]
        public void A_fdt_lock_leaves_only_close_and_disconnecting_disables_the_view()
        {
            Ui.Run(() =>
            {
                Open();
                Assert.True(Bar(3).Visible);
                // The lock flag is set directly in the item store; the view must then show only
                // Close (button 4), hide OK and Apply, and disable the history read.
                _dtm.Items.SetValue("&&private_Fdt&&Locked", true);
                Assert.True(Ui.WaitFor(() => Bar(4).Visible && !Bar(1).Visible && !Bar(3).Visible, 5));
                Assert.False(Find<Button>("btnReadHistory").Enabled);
                // After the disconnect the whole view is expected to turn disabled.
                _dtm.Disconnect();
                Assert.True(Ui.WaitFor(() => !_view.Enabled, 5));
            });
        }

        [Fact]
        public void Tfe_on_off_threshold_and_adjust_reach_the_device_and_report_the_result()
        {
            Ui.Run(() =>
            {
                Open();
                Nav("DIAGNOSISTFE");
                _dtm.Items.SetValue("PrimaryCalcs_EPTF_Tfe_OnOf", 1);
                Click("btnWriteTfeOnOff");
                // The adjust button is enabled only after the on/off write has reached the device,
                // so the wait checks both together.
                Assert.True(Ui.WaitFor(() => Device("PrimaryCalcs_EPTF_Tfe_OnOf") == 1 && Find<Button>("btnStartTfeAdjust").Enabled, 10));
                Type("txtEpdThreshold", "2000");
                Click("btnSetTfeThreshold1");
                Assert.True(Ui.WaitFor(() => Device("PrimaryCalcs_EPTF_ThreshholdTfe") == 2000, 10));
                Click("btnStartTfeAdjust");
                // The wait is longer here, because the device raises the adjust progress in steps
                // of 10 every 100 ms before it sets the results.
                Assert.True(Ui.WaitFor(() => Shown("Tfe adjust completed."), 20));
                // After completion the item store must hold the same adjust result as the device,
                // which shows the result was read back.
                Assert.Equal(Device("PrimaryCalcs_EPTF_ManualTfeAdjust"), Value("PrimaryCalcs_EPTF_ManualTfeAdjust"));
                // 100 is the final progress, the value the device's ADJUST progress is capped at.
                Assert.Equal(100, Find<FEX300EXT.BarControl>("barControlTfeAdj").Value);
            });
        }

        [Fact]
        public void A_tfe_adjust_whose_result_reports_failure_shows_the_failure_text()
        {
            Ui.Run(() =>
            {
                Open();
                Nav("DIAGNOSISTFE");
                _dtm.Items.SetValue("PrimaryCalcs_EPTF_Tfe_OnOf", 1);
                Click("btnWriteTfeOnOff");
                Assert.True(Ui.WaitFor(() => Find<Button>("btnStartTfeAdjust").Enabled, 10));
                // The adjust result item is forced to 3 on the device before the adjust, and with
                // that value the view must show the failure text and not the success text.
                _dtm.Device.SetValue("PrimaryCalcs_EPTF_EpAdjustResults_diagnoseAveCalc", 3);
                Click("btnStartTfeAdjust");
                Assert.True(Ui.WaitFor(() => Shown("Tfe adjust failed."), 20));
                Assert.False(Shown("Tfe adjust completed."));
            });
        }

        [Fact]
        public void Coil_diagnosis_and_temperature_are_written()
        {
            Ui.Run(() =>
            {
                Open();
                Nav("DIAGNOSISCOIL");
                _dtm.Items.SetValue("PrimaryCalcs_DR_CoilDiagnosis_OnOff", 1);
                Click("btnWriteCoilDiag");
                // "button1" writes the coil temperature typed here; the check allows 1e-6 because
                // 35.5 goes through text and double conversion.
                Type("dtgLabelTextUnit2", "35.5");
                Click("button1");
                Assert.True(Ui.WaitFor(() => Device("PrimaryCalcs_DR_CoilDiagnosis_OnOff") == 1
                    && Math.Abs(Device("PrimaryCalcs_DR_CoilTemperatureAtAdjust") - 35.5) < 1e-6, 10));
            });
        }

        [Fact]
        public void Gas_bubble_on_threshold_and_adjust()
        {
            Ui.Run(() =>
            {
                Open();
                Nav("DIAGNOSISGASBUBBLE");
                _dtm.Items.SetValue("PrimaryCalcs_MAGIC_GasBubble_OnOff", 1);
                Click("btnWriteGasBOnOff");
                Assert.True(Ui.WaitFor(() => Find<Button>("btnStartGasBAdjust").Enabled, 10));
                Type("txtGasBThreshold", "250");
                Click("btnSetGasBThreshold1");
                Click("btnStartGasBAdjust");
                Assert.True(Ui.WaitFor(() => Shown("Gas bubble adjust completed."), 20));
                // The threshold is never waited for on its own: the adjust completing comes after
                // the threshold write, so by then the device already holds 250.
                Assert.Equal(250, Device("PrimaryCalcs_MAGIC_GasBubbleThreshold"));
                // The last argument makes xUnit compare after rounding both values to 4 decimal
                // places.
                Assert.Equal(Device("PrimaryCalcs_MAGIC_GasBubbleValue"), Value("PrimaryCalcs_MAGIC_GasBubbleValue"), 4);
            });
        }

        [Fact]
        public void Noise_check_shows_its_result_icon()
        {
            Ui.Run(() =>
            {
                Open();
                Nav("NOISECHECK");
                Click("btnStartNoiseCheck");
                // The noise check result is shown by its icons: pictureBox2 must be hidden and
                // pictureBox1 shown once the completion text is there.
                Assert.True(Ui.WaitFor(() => Shown("Noise check completed.") && !Find<PictureBox>("pictureBox2").Visible, 20));
                Assert.True(Find<PictureBox>("pictureBox1").Visible);
                Assert.Equal(Device("PrimaryCalcs_GCheck_Frequency1"), Value("PrimaryCalcs_GCheck_Frequency1"));
            });
        }

        [Fact]
        public void Event_and_diagnosis_history_are_read_from_the_device()
        {
            Ui.Run(() =>
            {
                Open();
                Nav("DTM_EVENTHISTORY");
                Click("btnReadEvents");
                ListView events = Find<ListView>("lvEvents");
                Assert.True(Ui.WaitFor(() => events.Items.Count == 2, 10));
                Assert.Equal("Maintenance due", events.Items[0].Text);
                // Column 1 of the first event row holds its value, "1200".
                Assert.Equal("1200", events.Items[0].SubItems[1].Text);
                // Sets the third history count on the device; it must appear in row 2 (zero
                // based), column 2, the "Gas bubbles" row.
                _dtm.Device.SetValue("Diag_historyCount3", 5);
                Nav("DTM_DIAGHISTORY");
                Click("btnReadHistory");
                ListView history = Find<ListView>("lvHistory");
                Assert.True(Ui.WaitFor(() => history.Items[2].SubItems[2].Text == "5", 10));
                Assert.Equal("Gas bubbles", history.Items[2].Text);
                Dlg.Answer = text => DialogResult.Yes;
                Click("btnSetTimeStamp");
                // Only checks that some non-empty time stamp reached the device after the Yes
                // answer.
                Assert.True(Ui.WaitFor(() => Convert.ToString(_dtm.Device.GetValue("Diag_historyTimeStamp")).Length > 0, 10));
            });
        }

        [Fact]
        public void Output_readings_show_the_rows_of_the_fitted_outputs()
        {
            Ui.Run(() =>
            {
                Open();
                Nav("OUTPUTREADING");
                // The three item values fit a second current output and a digital output in mode
                // 3. That shows the current row and the frequency row, and hides the state row and
                // the digital input row.
                _dtm.Items.SetValue("PhysicalBlock_optioncardSlot1", 1);
                _dtm.Items.SetValue("Coordinator_outputMappingCO2", 1);
                _dtm.Items.SetValue("Coordinator_digitalOut1Mode", 3);
                Assert.True(Ui.WaitFor(() => Find<DTGLabelTextUnit>("txtCurrOut2").Visible, 5));
                Assert.True(Find<DTGLabelTextUnit>("txtDO1Frequency").Visible);
                Assert.False(Find<DTGLabelTextUnit>("txtDO1State").Visible);
                Assert.False(Find<DTGLabelTextUnit>("txtDIState").Visible);
            });
        }

        [Fact]
        public void Header_help_follows_the_page_and_about_opens()
        {
            Ui.Run(() =>
            {
                Open();
                string about = null;
                _dtm.ActiveXRequested += (name, id) => about = name;
                DTGHeaderBar header = All(_view).OfType<DTGHeaderBar>().Single();
                header.HeaderBarToolStripHelpButton.PerformClick();
                // The help topic follows the shown page: 1080 on the overview and 1097 on the Tfe
                // page.
                Assert.Contains(Dlg.Messages, m => m.Contains("Topic: 1080"));
                Nav("DIAGNOSISTFE");
                header.HeaderBarToolStripHelpButton.PerformClick();
                Assert.Contains(Dlg.Messages, m => m.Contains("Topic: 1097"));
                header.AboutToolStripMenuItem.PerformClick();
                // The About item asks the Dtm for this control by full type name, which the
                // ActiveXRequested handler records.
                Assert.True(Ui.WaitFor(() => about == "DRAVEVIO.DTM500.Library.DTGAbout", 5));
            });
        }

        [Fact]
        public void Apply_on_the_page_of_a_group_node_writes_it()
        {
            Ui.Run(() =>
            {
                Open();
                RadTreeView tree = All(_view).OfType<RadTreeView>().Single();
                // Child 2 of the root is a group node, and its page still holds the preset cycle
                // box that Apply writes.
                tree.PerformNodeMouseUp(tree.Nodes[0].Nodes[2]);
                Type("txtPresetCycle", "3000");
                Bar(3).PerformClick();
                Assert.True(Ui.WaitFor(() => Device("PhysicalBlockFEB_maintenanceRemainingTime") == 3000, 10));
            });
        }

        // Closes the view as the window's close box does and opens Diagnostics again on the same DTM.
        private static void Reopen()
        {
            // Only the view and the window are replaced; the Dtm and its items stay, so the views
            // closed earlier and the new one share one device.
            Assert.True(_dtm.CloseFunction(_view));
            _window.Dispose();
            _view = (Diagnosis)_dtm.OpenFunction("Diagnostics");
            // The collection initializer adds the view to the form's controls without docking it.
            _window = new Form { Size = new System.Drawing.Size(1000, 720), Controls = { _view } };
            _window.Show();
            Ui.Pump(1);
        }

        private static int Count(string text)
        {
            // Counts exact matches under the same lock as Shown, so repeats of a text can be told
            // apart.
            lock (Dlg.Messages)
                return Dlg.Messages.Count(m => m == text);
        }

        [Fact]
        public void Pages_of_closed_views_no_longer_answer_an_adjust()
        {
            Ui.Run(() =>
            {
                Open();
                Reopen();
                Reopen();
                // Messages from earlier views and tests are counted first, so only new ones are
                // compared.
                int before = Count("Tfe adjust completed.");
                Nav("DIAGNOSISTFE");
                _dtm.Items.SetValue("PrimaryCalcs_EPTF_Tfe_OnOf", 1);
                Click("btnWriteTfeOnOff");
                Assert.True(Ui.WaitFor(() => Find<Button>("btnStartTfeAdjust").Enabled, 10));
                Click("btnStartTfeAdjust");
                Assert.True(Ui.WaitFor(() => Count("Tfe adjust completed.") > before, 20));
                // Extra time lets any late answer from the two closed views arrive; exactly one
                // new completion message must remain.
                Ui.Pump(2);
                Assert.Equal(before + 1, Count("Tfe adjust completed."));
            });
        }

        [Fact]
        public void An_operator_has_no_apply_after_switching_pages()
        {
            Ui.Run(() =>
            {
                // The device argument is unused here: the user level is set in the item store
                // before the view opens, so the view starts at operator level.
                Open(device => { _dtm.Items.SetValue("&&private&&UserLevel", (int)SV4USER.DTM_AUTHOPERATORLEVEL); Ui.Pump(0.3); });
                Nav("ALARMLIMITS");
                Assert.True(Bar(4).Visible);
                // After a page switch an operator gets Close (button 4) and no Apply (button 3).
                Assert.False(Bar(3).Visible);
            });
        }

        [Fact]
        public void A_locked_specialist_closes_with_close()
        {
            Ui.Run(() =>
            {
                Open();
                string closed = null;
                _dtm.CloseRequested += id => closed = id;
                _dtm.Items.SetValue("&&private_Fdt&&Locked", true);
                Assert.True(Ui.WaitFor(() => Bar(4).Visible, 5));
                // Under the lock the Close button must still raise CloseRequested.
                Bar(4).PerformClick();
                Assert.NotNull(closed);
            });
        }

        [Fact]
        public void A_communication_release_closes_the_window()
        {
            Ui.Run(() =>
            {
                Open();
                string closed = null;
                _dtm.CloseRequested += id => closed = id;
                // Setting this flag alone must make the view ask to be closed.
                _dtm.Items.SetValue("&&private&&PreparetoReleaseComm", true);
                Assert.True(Ui.WaitFor(() => closed != null, 5));
            });
        }

        [Fact]
        public void Init_from_another_thread_sets_the_view_up_on_its_own_thread()
        {
            Ui.Run(() =>
            {
                Dlg.Answer = text => DialogResult.OK;
                _dtm = Ui.NewDtm();
                _view = new Diagnosis();
                _window = new Form { Size = new System.Drawing.Size(1000, 720), Controls = { _view } };
                _window.Show();
                // Stays null until the other thread's Init call returns, so the wait below also
                // tells a finished call from a pending one.
                bool? started = null;
                // Init is called off the thread that created the view, and the title must still
                // come up as for a normal open.
                new Thread(() => started = ((IDtmActiveXControl)_view).Init("frame", "Diagnostics", _dtm)).Start();
                Assert.True(Ui.WaitFor(() => started.HasValue, 10));
                Assert.True(started.Value);
                Assert.True(Ui.WaitFor(() => Find<Label>("lblWindowName").Text == "Diagnostics - Overview", 10));
            });
        }
    }
}
