/*
 * Tests for a reader that maps a command and reply code to text, and for how the always view
 * handles an upload followed by an abort. Each reader test writes a ResponseCode.xml into its own
 * temporary folder and passes a Help.chm path in that folder. UI-bound work runs through Ui.Run on
 * a DTM that is already connected.
 */
using System;
using System.IO;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;
using Tests.Support;
using Xunit;

namespace Tests
{
    public class ResponseCodesReaderTests
    {
        private static string WriteResponseCodes(string xml)
        {
            // A new GUID-named folder keeps each test's XML apart from other runs.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "ResponseCode.xml"), xml);
            // The reader takes the help file's path and looks beside it, cutting at the last backslash.
            return folder + "\\Help.chm";
        }

        [Fact]
        public void GetDescription_answers_the_text_of_a_reply_and_reuses_the_table_of_the_command_before()
        {
            string help = WriteResponseCodes("<Codes><ResponseCode command=\"3\"><Code value=\"8\" Description=\"RES_UPDATE_FAILURE\"/></ResponseCode>"
                + "<ResponseCode command=\"48\"/></Codes>");
            Ui.Run(() =>
            {
                var dtm = Ui.NewDtm();
                var view = (IAlwaysView)dtm.StartAlwaysView;
                var reader = new ResponseCodesReader(help, view);
                // The expected text comes from view.LoadResString, so the Description attribute is
                // treated as a resource name.
                Assert.Equal(view.LoadResString("RES_UPDATE_FAILURE"), reader.GetDescription(3, 8));
                // Command 48's element has no Code children, yet it must answer like command 3,
                // the element listed before it.
                Assert.Equal(view.LoadResString("RES_UPDATE_FAILURE"), reader.GetDescription(48, 8));
                Assert.Equal(string.Empty, reader.GetDescription(3, 9));
                // Command 6 is not listed at all, so no text comes back.
                Assert.Equal(string.Empty, reader.GetDescription(6, 8));
            });
        }

        [Fact]
        public void Without_a_file_the_reader_answers_no_text_and_a_command_listed_twice_stops_it()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // This folder is never created, so there is no file, and a null view is accepted.
            var empty = new ResponseCodesReader(folder + "\\Help.chm", null);
            Assert.Equal(string.Empty, empty.GetDescription(3, 8));

            string twice = WriteResponseCodes("<Codes><ResponseCode command=\"3\"><Code value=\"8\" Description=\"A\"/></ResponseCode>"
                + "<ResponseCode command=\"3\"><Code value=\"9\" Description=\"B\"/></ResponseCode></Codes>");
            // Two elements for command 3 must make the constructor throw.
            Assert.Throws<ArgumentException>(() => new ResponseCodesReader(twice, null));
        }
    }

    public class AlwaysViewUploadDownloadTests
    {
        [Fact]
        public void Abort_answers_the_frame_callback_exactly_once()
        {
            Ui.Run(() =>
            {
                var dtm = Ui.NewDtm();
                var driver = (IUploadDownloadHandlingByDriver)dtm.StartAlwaysView;
                int calls = 0;
                driver.Do(OnlineParameterizeRequest.Upload, delegate { calls++; }, null);
                driver.Do(OnlineParameterizeRequest.Abort, delegate { calls++; }, null);
                Assert.Equal(1, calls);
                // Pumping messages lets any queued or timed callback run, so a late second call
                // would change the count.
                Ui.Pump(1.5);
                Assert.Equal(1, calls);
            });
        }
    }
}
