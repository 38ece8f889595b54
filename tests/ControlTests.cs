/*
 * Tests for the Ax wrapper controls that never give a control its component, so no stub takes
 * part. One test checks that the event multicaster hands back, through its ref parameters,
 * whatever the control's handlers wrote into the event arguments. The other checks that properties
 * and methods of all three controls throw InvalidActiveXStateException until the control has a
 * component.
 */
namespace Tests
{
    using System;
    using System.Windows.Forms;
    using AxUpdateNow;
    using UpdateNow;
    using Xunit;

    public class ControlTests
    {
        [Fact]
        public void MulticasterHandsBackWhatHandlersWrite()
        {
            AxDownloadFile control = new AxDownloadFile();
            // The multicaster is called directly here, in the way the component's connection point
            // would call an advised sink. Each call raises the matching control event and then
            // copies the argument object's fields back into the ref parameters.
            AxDownloadFileEventMulticaster multicaster = new AxDownloadFileEventMulticaster(control);
            Array replaced = new byte[] { 9 };
            control.DownloadFinish += (s, e) => e.bSuccess = false;
            control.ObjectMoved += (s, e) => e.sNewUrl = "http://127.0.0.1/moved";
            control.StreamBytes += (s, e) => { e.lByteCount = 1; e.bbytes = replaced; };
            control.BytesReceived += (s, e) => e.lByteCount = 7;
            control.DownloadFailed += (s, e) => { e.failureCode = DOWNLOAD_FAILURE.dfCancelledByUser; e.failureDesc = "changed"; };

            // Each call starts from a value that differs from what its handler writes, such as
            // true becoming false. The assert therefore shows the write-back, not an unchanged
            // input.
            bool success = true;
            multicaster.DownloadFinish(ref success);
            Assert.False(success);
            string url = "http://127.0.0.1/old";
            multicaster.ObjectMoved(ref url);
            Assert.Equal("http://127.0.0.1/moved", url);
            int count = 3;
            Array bytes = new byte[] { 1, 2, 3 };
            multicaster.StreamBytes(ref count, ref bytes);
            Assert.Equal(1, count);
            Assert.Same(replaced, bytes);
            // count still holds the 1 that the StreamBytes handler wrote back. The BytesReceived
            // handler replaces it with 7.
            multicaster.BytesReceived(ref count);
            Assert.Equal(7, count);
            DOWNLOAD_FAILURE code = DOWNLOAD_FAILURE.dfHTTPError;
            string description = "404";
            multicaster.DownloadFailed(ref code, ref description);
            Assert.Equal(DOWNLOAD_FAILURE.dfCancelledByUser, code);
            Assert.Equal("changed", description);
        }

        [Fact]
        public void MembersRefuseToRunBeforeTheControlHasItsComponent()
        {
            AxDownloadFile download = new AxDownloadFile();
            // Each member is used inside a lambda so that Assert.Throws can catch the exception. A
            // freshly constructed control has no component until AxHostSite.Attach sets one.
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => download.URL);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => download.StartDownload());
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => download.get_CaptionMask());
            AxaDownloadFile fetch = new AxaDownloadFile();
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => fetch.URL = "http://127.0.0.1/");
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => fetch.BeginDownload());
            AxPingHost ping = new AxPingHost();
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => ping.HostName);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => ping.Ping());
        }
    }
}
