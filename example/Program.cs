// A short program that uses the controls as a Windows Forms program would. There is no COM here, so
// it first does the host's part with the stand-ins in stubs/: each control gets its component.
namespace Example
{
    using System;
    using AxUpdateNow;
    using Stubs;

    public static class Program
    {
        /// <summary>
        /// Main picks a mode from the first argument together with the exact argument count. It
        /// returns 0 on success, 1 when a run ends without success, and 2 for bad usage. For
        /// example, "ping example.org" goes to Ping, but "ping a b" has three arguments and no
        /// matching mode, so it falls through to the usage message.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length == 3 && args[0] == "download")
            {
                return Download(args[1], args[2]);
            }
            if (args.Length == 3 && args[0] == "fetch")
            {
                return Fetch(args[1], args[2]);
            }
            if (args.Length == 2 && args[0] == "ping")
            {
                return Ping(args[1]);
            }
            Console.Error.WriteLine("usage: Example.exe download <url> <local file> | fetch <url> <local file> | ping <host>");
            return 2;
        }

        private static int Download(string url, string localFile)
        {
            AxDownloadFile control = new AxDownloadFile();
            // Attach must come before any property is set, because a control's members throw
            // InvalidActiveXStateException until it has its component, as ControlTests checks.
            // Attach also advises the multicaster on the component's connection point, and that is
            // what lets the handlers added below receive events at all.
            AxHostSite.Attach(control, new DownloadFile(), new AxDownloadFileEventMulticaster(control), typeof(UpdateNow.__DownloadFile));
            control.URL = url;
            control.LocalFileName = localFile;
            control.DownloadType = UpdateNow.DOWNLOAD_TYPE.DownloadToFileAndBuffer;
            // This flag records only the DownloadFinish outcome. When DownloadFailed is raised
            // instead, it stays false and the exit code becomes 1.
            bool finished = false;
            control.Connected += (s, e) => Console.WriteLine("Connected");
            control.QuerySent += (s, e) => Console.WriteLine("QuerySent");
            control.ObjectMoved += (s, e) => Console.WriteLine("ObjectMoved " + e.sNewUrl);
            control.StreamBytes += (s, e) => Console.WriteLine("StreamBytes " + e.lByteCount + " (" + e.bbytes.Length + " bytes)");
            control.BytesReceived += (s, e) => Console.WriteLine("BytesReceived " + e.lByteCount);
            control.DownloadFinish += (s, e) => { finished = e.bSuccess; Console.WriteLine("DownloadFinish " + e.bSuccess); };
            control.DownloadFailed += (s, e) => Console.WriteLine("DownloadFailed " + e.failureCode + ": " + e.failureDesc);
            control.Disconnected += (s, e) => Console.WriteLine("Disconnected");
            // With the stub component, StartDownload does the whole transfer synchronously and
            // raises every event before it returns. So the handlers must already be attached here,
            // and the flag is final by the next line.
            control.StartDownload();
            // GetBuffer replaces this array through its ref argument with the stored bytes and
            // returns their count. With DownloadToFileAndBuffer the stub writes each packet both
            // to the file and to this buffer.
            Array buffer = null;
            Console.WriteLine("HTTPReply " + control.HTTPReply);
            // The stub sets this from the reply's ContentLength, which is -1 when the reply
            // carries no length.
            Console.WriteLine("DownloadFileSize " + control.get_DownloadFileSize());
            Console.WriteLine("Buffer " + control.GetBuffer(ref buffer) + " bytes");
            return finished ? 0 : 1;
        }

        private static int Fetch(string url, string localFile)
        {
            AxaDownloadFile control = new AxaDownloadFile();
            AxHostSite.Attach(control, new aDownloadFile(), new AxaDownloadFileEventMulticaster(control), typeof(UpdateNow.__aDownloadFile));
            bool complete = false;
            control.DownloadStateChange += (s, e) => Console.WriteLine("DownloadStateChange " + e.curState + ": " + e.stateStr);
            control.DownloadProgress += (s, e) => Console.WriteLine("DownloadProgress " + e.curDownloadedBytes);
            control.DownloadComplete += (s, e) => { complete = e.downloadSuccess; Console.WriteLine("DownloadComplete " + e.downloadSuccess); };
            // The ref arguments carry the address and target file for this call, which is why no
            // properties are set first. complete changes only through DownloadComplete, which the
            // stub raises after both success and failure.
            control.BeginDownload(ref url, ref localFile);
            return complete ? 0 : 1;
        }

        private static int Ping(string host)
        {
            AxPingHost control = new AxPingHost();
            AxHostSite.Attach(control, new PingHost(), new AxPingHostEventMulticaster(control), typeof(UpdateNow.__PingHost));
            control.StateChange += (s, e) => Console.WriteLine("StateChange " + e.state + ": " + e.description);
            control.PingFinish += (s, e) => Console.WriteLine("PingFinish " + e.stateString);
            control.HostName = host;
            control.Ping();
            // These are read after Ping returns, since the stub sets them during the call. IP
            // stays unset when the host cannot be resolved.
            Console.WriteLine("StateCode " + control.StateCode);
            Console.WriteLine("StateStr " + control.StateStr);
            Console.WriteLine("IP " + control.IP);
            // Only lPingSuccess gives 0. No reply (lPingFalse) and a resolution or ping error
            // (lPingErr) both give 1.
            return control.StateCode == UpdateNow.PingState.lPingSuccess ? 0 : 1;
        }
    }
}
