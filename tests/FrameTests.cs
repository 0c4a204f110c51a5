/*
 * Works the frame window the way a user would. It checks what the open views and the always-view
 * do on connect and disconnect, on user level, lock and language changes, on the frame's Download
 * and on a view's own close request. NewFrame builds a FrameForm over a fresh DTM. Open asks the
 * frame for a function and returns the first control of the newest owned window, which the tests
 * treat as the view. Close shuts the owned windows before the frame. All, Choose and Shown find
 * controls by type, combo-box entry or name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using LORRINIA.Src;
using Tests.Support;
using Xunit;

namespace Tests
{
    /// <summary>
    /// What the always-view and the views do on the frame's connect, disconnect, user level, lock, language,
    /// download and a view's close request, through the frame window as a user works it.
    /// </summary>
    public class FrameTests
    {
        private static FrameForm NewFrame(out Dtm dtm)
        {
            dtm = Ui.NewDtm();
            var frame = new FrameForm(dtm);
            frame.Show();
            return frame;
        }

        private static Control Open(FrameForm frame, string function)
        {
            // After one second of pumping, the newest owned form is taken as this function's
            // window and its first control as the view.
            frame.Open(function);
            Ui.Pump(1);
            return frame.OwnedForms.Last().Controls[0];
        }

        private static void Close(FrameForm frame)
        {
            // Owned windows are closed before the frame itself.
            foreach (Form window in frame.OwnedForms)
                window.Close();
            frame.Close();
        }

        private static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        /// <summary>
        /// Picks the first combo box listing the entry and selects it, which is how user level,
        /// lock and language are set.
        /// </summary>
        private static void Choose(Control frame, string choice) => All(frame).OfType<ComboBox>().First(c => c.Items.Contains(choice)).SelectedItem = choice;
        /// <summary>
        /// Looks only at the first control with the name; the view hides or shows it rather than
        /// removing it.
        /// </summary>
        private static bool Shown(Control view, string name) => All(view).First(c => c.Name == name).Visible;

        [Fact]
        public void Disconnect_disables_an_open_view_and_refuses_sequences_until_Connect()
        {
            Ui.Run(() =>
            {
                Dtm dtm;
                FrameForm frame = NewFrame(out dtm);
                Control view = Open(frame, "Diagnostics");
                var alwaysView = (IAlwaysView)dtm.StartAlwaysView;
                frame.Open("Disconnect");
                Assert.True(Ui.WaitFor(() => !view.Enabled));
                // While disconnected, the always-view refuses to start a sequence and returns
                // Error.
                Assert.Equal(GeneralCodes.Error, alwaysView.StartSequence("Upload"));
                frame.Open("Connect");
                Assert.True(Ui.WaitFor(() => view.Enabled && alwaysView.IsConnected));
                Close(frame);
            });
        }

        [Fact]
        public void The_frames_user_level_lock_and_language_reach_the_views()
        {
            Ui.Run(() =>
            {
                Dtm dtm;
                FrameForm frame = NewFrame(out dtm);
                Control view = Open(frame, "Parameterize");
                Choose(frame, "2 Operator");
                // Operator level hides OK (Button1) and Apply (Button3); Specialist shows OK
                // again, and the lock hides it once more.
                Assert.True(Ui.WaitFor(() => !Shown(view, "Button1") && !Shown(view, "Button3")));
                Choose(frame, "4 Specialist");
                Assert.True(Ui.WaitFor(() => Shown(view, "Button1")));
                Choose(frame, "1 Locked");
                Assert.True(Ui.WaitFor(() => !Shown(view, "Button1")));
                Choose(frame, "1031 de-DE");
                dtm.Items.SetValue("FrontendCalcs_MassFlowValuesRangeInUserUnit_max", 9.9f);
                // Under de-DE the float 9.9 is formatted with a comma, "9,9".
                Assert.True(Ui.WaitFor(() => "9,9" == (string)dtm.Items.GetValue("SCALINGMA_0_Dummy")));
                Close(frame);
            });
        }

        [Fact]
        public void Start_and_the_frames_Download_keep_the_devices_tag_and_descriptor()
        {
            Ui.Run(() =>
            {
                Dtm dtm;
                FrameForm frame = NewFrame(out dtm);
                All(frame).OfType<Button>().First(b => b.Text == "Download").PerformClick();
                // The frame reports the finished download in a control's text, which the test
                // waits for.
                Assert.True(Ui.WaitFor(() => All(frame).Any(c => c.Text == "Download done: True")));
                // After the download the device holds these tag and descriptor values.
                Assert.Equal("FT101", dtm.Device.GetValue("TAG"));
                Assert.Equal("FLOW TRANSMITTER", dtm.Device.GetValue("descriptor"));
                Close(frame);
            });
        }

        [Fact]
        public void A_view_that_asks_to_close_is_released_once_and_asks_to_save_a_pending_edit()
        {
            Ui.Run(() =>
            {
                Dtm dtm;
                FrameForm frame = NewFrame(out dtm);
                Control view = Open(frame, "Parameterize");
                // Typing into the damping box leaves a pending edit, so the close request has
                // something to ask about.
                All(All(view).First(c => c.Name == "txtDamping")).OfType<TextBox>().First().Text = "5";
                Dlg.Messages.Clear();
                // Answering No to the save prompt closes without writing the edit.
                Dlg.Answer = text => DialogResult.No;
                All(view).OfType<DTGHeaderBar>().First().CloseToolStripMenuItem.PerformClick();
                Assert.True(Ui.WaitFor(() => view.IsDisposed));
                // Exactly one message asks about saving, so the close request is handled only
                // once.
                Assert.Single(Dlg.Messages, m => m.Contains("save the changes"));
                Close(frame);
            });
        }
    }
}
