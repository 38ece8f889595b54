/*
 * Tests the AxDownloadFile wrapper and the event provider named on its event interface, using a
 * local FileServer. Each test builds a Stubs component, wires it to a wrapper through Attach, sets
 * properties, calls StartDownload and then checks events, HTTPReply and the data. The assertions
 * come straight after StartDownload, so the tests depend on every event being raised before that
 * call returns.
 */
namespace Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.InteropServices;
    using AxUpdateNow;
    using UpdateNow;
    using Xunit;

    public class DownloadFileTests
    {
        /// <summary>
        /// Passes the new wrapper, the given component, a multicaster bound to that same wrapper
        /// and the __DownloadFile type to Stubs.AxHostSite.Attach, then returns the wrapper so a
        /// test can set properties and subscribe to events on it.
        /// </summary>
        private static AxDownloadFile Attach(Stubs.DownloadFile component)
        {
            AxDownloadFile control = new AxDownloadFile();
            Stubs.AxHostSite.Attach(control, component, new AxDownloadFileEventMulticaster(control), typeof(__DownloadFile));
            return control;
        }

        [Fact]
        public void DownloadLandsInFileAndBufferWithEventsInOrder()
        {
            // At 10000 bytes the file is larger than the 1024-byte PacketSize, so the received
            // total may be added up over several BytesReceived events.
            byte[] data = FileServer.Data(10000);
            using (FileServer server = new FileServer(new Dictionary<string, byte[]> { { "/file.bin", data } }))
            {
                AxDownloadFile control = Attach(new Stubs.DownloadFile());
                string local = Path.GetTempFileName();
                control.URL = server.Root + "file.bin";
                control.LocalFileName = local;
                control.DownloadType = DOWNLOAD_TYPE.DownloadToFileAndBuffer;
                control.PacketSize = 1024;
                // Only Connected, DownloadFinish and Disconnected go into the list, so the order
                // check does not depend on how many BytesReceived events occur.
                List<string> events = new List<string>();
                int received = 0;
                control.Connected += (s, e) => events.Add("Connected");
                control.BytesReceived += (s, e) => received += e.lByteCount;
                control.DownloadFinish += (s, e) => events.Add("DownloadFinish " + e.bSuccess);
                control.Disconnected += (s, e) => events.Add("Disconnected");

                control.StartDownload();

                // The expected sequence is exactly one Connected, then a successful
                // DownloadFinish, then one Disconnected.
                Assert.Equal(new[] { "Connected", "DownloadFinish True", "Disconnected" }, events);
                Assert.Equal(data.Length, received);
                Assert.Equal(200, control.HTTPReply);
                Assert.Equal(data, File.ReadAllBytes(local));
                // GetBuffer fills the ref Array and returns its length; it starts as null, so the
                // contents checked come from the call.
                Array buffer = null;
                Assert.Equal(data.Length, control.GetBuffer(ref buffer));
                Assert.Equal(data, (byte[])buffer);
            }
        }

        [Fact]
        public void MissingFileReachesTheHandlerAsHttpError()
        {
            // With an empty dictionary the server answers 404 for every path.
            using (FileServer server = new FileServer(new Dictionary<string, byte[]>()))
            {
                AxDownloadFile control = Attach(new Stubs.DownloadFile());
                control.URL = server.Root + "missing.bin";
                control.DownloadType = DOWNLOAD_TYPE.DownloadToBuffer;
                List<DOWNLOAD_FAILURE> failures = new List<DOWNLOAD_FAILURE>();
                bool finished = false;
                control.DownloadFailed += (s, e) => failures.Add(e.failureCode);
                // Using |= keeps finished false unless some DownloadFinish reports success, so the
                // test passes whether DownloadFinish is raised with false or not raised at all.
                control.DownloadFinish += (s, e) => finished |= e.bSuccess;

                control.StartDownload();

                // Assert.Single fails unless exactly one DownloadFailed event was raised.
                Assert.Equal(DOWNLOAD_FAILURE.dfHTTPError, Assert.Single(failures));
                Assert.False(finished);
                Assert.Equal(404, control.HTTPReply);
            }
        }

        [Fact]
        public void DisplaySettingsAreReadFromTheComponent()
        {
            // The component setters take ref parameters, hence the locals; all values are set
            // before Attach, so the wrapper getters must read them back from the component.
            Stubs.DownloadFile component = new Stubs.DownloadFile();
            string mask = "%d of %t";
            ProgressCaption type = ProgressCaption.CustomMask;
            ProgressCaptionAlignment alignment = ProgressCaptionAlignment.MiddleRight;
            ColorDirection direction = ColorDirection.LtrTopRtlSwap;
            bool yes = true;
            component.set_CaptionMask(ref mask);
            component.set_CaptionType(ref type);
            component.set_CaptionAlignment(ref alignment);
            component.set_Direction(ref direction);
            component.set_ShowCaption(ref yes);
            component.set_UseCaptionColor(ref yes);
            AxDownloadFile control = Attach(component);

            Assert.Equal(mask, control.get_CaptionMask());
            Assert.Equal(type, control.get_CaptionType());
            Assert.Equal(alignment, control.get_CaptionAlignment());
            Assert.Equal(direction, control.get_Direction());
            Assert.True(control.get_ShowCaption());
            Assert.True(control.get_UseCaptionColor());
            // SmoothScrolling and UseDefaultProperties are never set, so false here is the
            // component's starting value.
            Assert.False(control.get_SmoothScrolling());
            Assert.False(control.get_UseDefaultProperties());
        }

        /// <summary>
        /// Reads the first ComEventInterfaceAttribute on T and creates its EventProvider type with
        /// the component as the only constructor argument; an interface without that attribute
        /// throws at the [0] index.
        /// </summary>
        private static T Provider<T>(object component)
        {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)typeof(T).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
            return (T)Activator.CreateInstance(attribute.EventProvider, component);
        }

        [Fact]
        public void ProviderNamedByTheEventInterfaceAdvisesOneSinkPerHandler()
        {
            using (FileServer server = new FileServer(new Dictionary<string, byte[]> { { "/file.bin", FileServer.Data(100) } }))
            {
                Stubs.DownloadFile component = new Stubs.DownloadFile { URL = server.Root + "file.bin", DownloadType = DOWNLOAD_TYPE.DownloadToBuffer };
                __DownloadFile_Event events = Provider<__DownloadFile_Event>(component);
                int connected = 0, disconnected = 0;
                __DownloadFile_ConnectedEventHandler onConnected = () => connected++;
                // Removing a handler from a provider that has none does nothing.
                events.Connected -= onConnected;
                // The same holds for the PingHost and aDownloadFile providers; each lambda is a
                // new delegate that was never added.
                Provider<__PingHost_Event>(new Stubs.PingHost()).PingFinish -= s => { };
                Provider<__aDownloadFile_Event>(new Stubs.aDownloadFile()).DownloadComplete -= b => { };
                events.Connected += onConnected;
                events.Disconnected += () => disconnected++;

                // On the first run both handlers are attached, so each count becomes 1.
                component.StartDownload();
                Assert.Equal(new[] { 1, 1 }, new[] { connected, disconnected });

                // Once Connected is removed, only Disconnected counts on the next run, giving 1
                // and 2.
                events.Connected -= onConnected;
                component.StartDownload();
                Assert.Equal(new[] { 1, 2 }, new[] { connected, disconnected });

                ((IDisposable)events).Dispose();
                // After Dispose neither handler runs, so the counts stay at 1 and 2.
                component.StartDownload();
                Assert.Equal(new[] { 1, 2 }, new[] { connected, disconnected });
            }
        }
    }
}
