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
            frame.Open(function);
            Ui.Pump(1);
            return frame.OwnedForms.Last().Controls[0];
        }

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
                Assert.Equal(GeneralCodes.Error, alwaysView.StartSequence("Upload"));
                frame.Open("Connect");
                Assert.True(Ui.WaitFor(() => view.Enabled && alwaysView.IsConnected));
                frame.Close();
            });
        }
    }
}
