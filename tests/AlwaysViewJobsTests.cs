/*
 * Exercises the always-view's upload and download jobs and its reactions to item changes. Each
 * test builds a fresh DTM inside Ui.Run and starts a job through the
 * IUploadDownloadHandlingByDriver face of dtm.StartAlwaysView. It then checks values in dtm.Items
 * against dtm.Device. RunRequest is the shared path for a job that should finish. It counts
 * completion callbacks, waits for the first one, then keeps pumping so that a second callback
 * would also be counted. The refused-value test leaves that helper aside because its first job
 * must not complete, and it sets the shared Dlg answer to decide what the response-code dialog
 * returns.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;
using Tests.Support;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The always-view's jobs, through the DTM object as the frame starts it, against the transmitter stand-in.
    /// </summary>
    public class AlwaysViewJobsTests
    {
        /// <summary>
        /// Returns how many times the job's completion delegate ran, so callers can assert exactly
        /// one answer per request.
        /// </summary>
        private static int RunRequest(Dtm dtm, OnlineParameterizeRequest request)
        {
            int calls = 0;
            ((IUploadDownloadHandlingByDriver)dtm.StartAlwaysView).Do(request, delegate { calls++; }, null);
            // Fails with the request's name if no callback arrives within WaitFor's limit.
            Assert.True(Ui.WaitFor(() => calls > 0), request + " never answered the frame");
            // The half-second pump after the first callback gives a duplicate answer time to
            // arrive, so an assertion of 1 really means exactly one.
            Ui.Pump(0.5);
            return calls;
        }

        [Fact]
        public void Upload_brings_the_device_values_into_the_items_and_download_brings_the_items_to_the_device()
        {
            Ui.Run(() =>
            {
                var dtm = Ui.NewDtm();
                dtm.Device.SetValue("descriptor", "FROM DEVICE");
                // Upload copies the device's descriptor into the items; download at 220 sends the
                // item's descriptor back to the device.
                Assert.Equal(1, RunRequest(dtm, OnlineParameterizeRequest.Upload));
                Assert.Equal("FROM DEVICE", dtm.Items.GetValue("descriptor"));

                Assert.Equal(GeneralCodes.OK, dtm.Items.SetValue("descriptor", "FROM DTM"));
                Assert.Equal(1, RunRequest(dtm, OnlineParameterizeRequest.Download));
                Assert.Equal("FROM DTM", dtm.Device.GetValue("descriptor"));

                Assert.Equal(GeneralCodes.OK, dtm.Items.SetValue("TAG", "EASY"));
                // EasySetUpDownLoad is checked only in the download direction, by the TAG reaching
                // the device.
                Assert.Equal(1, RunRequest(dtm, OnlineParameterizeRequest.EasySetUpDownLoad));
                Assert.Equal("EASY", dtm.Device.GetValue("TAG"));
            });
        }

        [Fact]
        public void A_mint_transmitter_uses_the_FCX1xx_sequences_and_its_print_file()
        {
            Ui.Run(() =>
            {
                // A transmitter-type value of 4 on the device is expected to make the view report
                // MINT_VERSION and set the static xmtrType to "FEx100".
                var dtm = Ui.NewDtm(device => device.SetValue("PhysicalBlockFEB_transmType", 4));
                var view = (IAlwaysView)dtm.StartAlwaysView;
                Assert.True(Ui.WaitFor(() => view.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION
                                             && "FEx100" == AlwaysView.xmtrType));
                // The print-file item is expected to name this file once the mint type is
                // detected.
                Assert.Equal("DRAVEVIO DTM MAG_IF HART Print LCV.xml", dtm.Items.GetValue("&&private&&PRINT_FILE"));
                Assert.Equal(GeneralCodes.OK, dtm.Items.SetValue("descriptor", "MINT"));
                Assert.Equal(1, RunRequest(dtm, OnlineParameterizeRequest.Download));
                Assert.Equal("MINT", dtm.Device.GetValue("descriptor"));
            });
        }

        [Fact]
        public void Item_changes_keep_tag_descriptor_ranges_and_device_id_in_step()
        {
            Ui.Run(() =>
            {
                var dtm = Ui.NewDtm(device => device.SetValue("mfrDeviceType", 123));
                // A manufacturer device type of 123 is shown in hexadecimal: 123 = 7 × 16 + 11, so
                // "0x7B".
                Assert.True(Ui.WaitFor(() => "0x7B" == (string)dtm.Items.GetValue("DEVICE_ID_DISPLAY")));
                dtm.Items.SetValue("&&private_PM&&TagName", "flowmeter12");
                // "flowmeter12" becomes "FLOWMETE": cut to its first eight characters and
                // upper-cased.
                Assert.True(Ui.WaitFor(() => "FLOWMETE" == (string)dtm.Items.GetValue("TAG")));
                dtm.Items.SetValue("descriptor", "line 4");
                Assert.True(Ui.WaitFor(() => "line 4" == (string)dtm.Items.GetValue("&&private_PM&&Descriptor")));
                dtm.Items.SetValue("FrontendCalcs_MassFlowValuesRangeInUserUnit_max", 12.345f);
                // The float 12.345 is shown with one decimal, "12.3", here with a point separator;
                // FrameTests shows the comma under de-DE.
                Assert.True(Ui.WaitFor(() => "12.3" == (string)dtm.Items.GetValue("SCALINGMA_0_Dummy")));
            });
        }

        [Fact]
        public void Country_code_user_level_and_fdt_lock_reach_the_views()
        {
            Ui.Run(() =>
            {
                var dtm = Ui.NewDtm();
                var view = (IAlwaysView)dtm.StartAlwaysView;
                int cultureChanges = 0, userLevels = 0, lockValue = -1;
                view.OnCultureChanged += delegate { cultureChanges++; };
                view.UserLevelUpdate += delegate { userLevels++; };
                view.FDTLockStatus += (sender, e) => lockValue = e.Value;

                dtm.Items.SetValue("&&private&&CountryCode", 1031);
                // Country code 1031 must switch the frame culture to de-DE with exactly one
                // culture-change event.
                Assert.True(Ui.WaitFor(() => cultureChanges == 1 && view.CurrentFrameCulture.Name == "de-DE"));
                dtm.Items.SetValue("&&private&&UserLevel", 3.0);
                // The user level is set as the double 3.0 and must arrive as SV4USER value 3, with
                // one update event.
                Assert.True(Ui.WaitFor(() => userLevels == 1 && view.UserLevel == (SV4USER)3));
                dtm.Items.SetValue("&&private_Fdt&&Locked", true);
                // A locked state of true reaches subscribers as the value 1.
                Assert.True(Ui.WaitFor(() => lockValue == 1 && view.GetFDTLockStatus));
            });
        }

        [Fact]
        public void A_value_the_transmitter_refuses_shows_the_response_code_dialog_whose_answer_steers_the_sequence()
        {
            Ui.Run(() =>
            {
                var dtm = Ui.NewDtm();
                // The range's upper limit is the item QmMaxDN; the device's own QmMaxDN is lower than the DTM's,
                // so the transmitter refuses the range with response code 3 (too high).
                dtm.Device.SetValue("FrontendCalcs_QmMaxDN_value", 10f);
                Assert.Equal(GeneralCodes.OK, dtm.Items.SetValue("FrontendCalcs_MassFlowValuesRangeInUserUnit_max", 15f));
                int answered = 0;
                // Earlier messages are cleared so that only a dialog raised by this download can
                // satisfy the wait at 296.
                Dlg.Messages.Clear();
                // Every dialog is answered Abort, which should stop the sequence at the refused
                // range.
                Dlg.Answer = text => DialogResult.Abort;
                ((IUploadDownloadHandlingByDriver)dtm.StartAlwaysView).Do(OnlineParameterizeRequest.Download, delegate { answered++; }, null);
                Assert.True(Ui.WaitFor(() => Dlg.Messages.Exists(m => m.Contains("Response Code"))));
                // The extra second of pumping lets a late completion callback show up before
                // asserting that none came.
                Ui.Pump(1);
                Assert.Equal(0, answered);
                // The device keeps its old range, so the refused write was not retried or forced.
                Assert.NotEqual(15f, Convert.ToSingle(dtm.Device.GetValue("FrontendCalcs_MassFlowValuesRangeInUserUnit_max")));

                // With Ignore, the same download gets past the refusal and completes once.
                Dlg.Answer = text => DialogResult.Ignore;
                Assert.Equal(1, RunRequest(dtm, OnlineParameterizeRequest.Download));
            });
        }

        [Fact]
        public void An_uploaded_tag_becomes_the_frames_tag()
        {
            Ui.Run(() =>
            {
                var dtm = Ui.NewDtm(device => device.SetValue("TAG", "FT-77"));
                RunRequest(dtm, OnlineParameterizeRequest.Upload);
                // Upload copies the device's TAG into the frame's tag item, with a longer wait
                // limit of 5.
                Assert.True(Ui.WaitFor(() => "FT-77" == (string)dtm.Items.GetValue("&&private_PM&&TagName"), 5));
            });
        }
    }
}
