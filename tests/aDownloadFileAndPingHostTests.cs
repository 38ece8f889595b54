/*
 * Tests the AxaDownloadFile and AxPingHost wrappers, each wired to a Stubs component through
 * Stubs.AxHostSite.Attach. The download tests fetch from a local FileServer; the ping test targets
 * loopback. Events are collected into lists, which are checked once the call that raised them
 * returns.
 */
namespace Tests
{
    using System.Collections.Generic;
    using System.IO;
    using AxUpdateNow;
    using UpdateNow;
    using Xunit;

    public class aDownloadFileAndPingHostTests
    {
        private static AxaDownloadFile Attach()
        {
            AxaDownloadFile control = new AxaDownloadFile();
            Stubs.AxHostSite.Attach(control, new Stubs.aDownloadFile(), new AxaDownloadFileEventMulticaster(control), typeof(__aDownloadFile));
            return control;
        }

        [Fact]
        public void BeginDownloadFetchesUrlIntoLocalFile()
        {
            byte[] data = FileServer.Data(10000);
            using (FileServer server = new FileServer(new Dictionary<string, byte[]> { { "/file.bin", data } }))
            {
                AxaDownloadFile control = Attach();
                string local = Path.GetTempFileName();
                control.URL = server.Root + "file.bin";
                control.LocalFile = local;
                List<string> events = new List<string>();
                control.DownloadProgress += (s, e) => events.Add("DownloadProgress " + e.curDownloadedBytes);
                control.DownloadComplete += (s, e) => events.Add("DownloadComplete " + e.downloadSuccess);

                control.BeginDownload();

                // Only the last two events are compared, because the number of earlier
                // DownloadProgress events can vary; the final progress event must report the full
                // 10000 bytes.
                Assert.Equal(new[] { "DownloadProgress " + data.Length, "DownloadComplete True" }, events.GetRange(events.Count - 2, 2));
                Assert.Equal(data, File.ReadAllBytes(local));
            }
        }

        [Fact]
        public void CancelDownloadFromAHandlerEndsInFailure()
        {
            // The file is larger here so that a DownloadProgress event is raised before the
            // transfer ends, which lets the handler cancel it.
            using (FileServer server = new FileServer(new Dictionary<string, byte[]> { { "/file.bin", FileServer.Data(100000) } }))
            {
                AxaDownloadFile control = Attach();
                string url = server.Root + "file.bin", local = Path.GetTempFileName();
                List<bool> completions = new List<bool>();
                // CancelDownload is called from inside the progress handler, and the test expects
                // exactly one completion, reporting false.
                control.DownloadProgress += (s, e) => control.CancelDownload();
                control.DownloadComplete += (s, e) => completions.Add(e.downloadSuccess);

                // This overload takes the URL and local path by ref, hence the locals.
                control.BeginDownload(ref url, ref local);

                Assert.Equal(new[] { false }, completions);
            }
        }

        [Fact]
        public void PingOfLoopbackSucceeds()
        {
            AxPingHost control = new AxPingHost();
            Stubs.AxHostSite.Attach(control, new Stubs.PingHost(), new AxPingHostEventMulticaster(control), typeof(__PingHost));
            List<string> events = new List<string>();
            control.StateChange += (s, e) => events.Add("StateChange " + e.state);
            control.PingFinish += (s, e) => events.Add("PingFinish");
            control.HostName = "127.0.0.1";

            control.Ping();

            // The states are compared by the numbers the events carry, and both must come before
            // PingFinish.
            Assert.Equal(new[] { "StateChange 3", "StateChange 1", "PingFinish" }, events);
            Assert.Equal(PingState.lPingSuccess, control.StateCode);
            // Pinging a dotted address should report that same address back in IP.
            Assert.Equal("127.0.0.1", control.IP);
        }
    }
}
