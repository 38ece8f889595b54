// Stand-in for the native component's class DownloadFile (CLSID 84EDE2B8-4232-4088-AC8B-A8B67EB1D83A),
// which can't be had here: there is no COM on this machine. It does the download for real with
// System.Net, synchronously, and raises the __DownloadFile events on its connection point. RegName
// and RegID are only held: it makes and checks no registration key.
namespace Stubs
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Cache;
    using System.Text;
    using UpdateNow;

    public class DownloadFile : ConnectionPointContainer<__DownloadFile>, _DownloadFile
    {
        private readonly MemoryStream buffer = new MemoryStream();
        private bool cancelled;
        private bool useCaptionColor, showCaption, smoothScrolling, useDefaultProperties;
        private uint captionColor, barColor, backColor;
        private ColorDirection direction;
        private ProgressCaptionAlignment captionAlignment;
        private ProgressCaption captionType;
        private double currentDownloaded, downloadFileSize;
        private stdole.StdFont font;
        private string captionMask;

        public DownloadFile()
        {
            this.Port = 80;
            this.PacketSize = 4096;
            this.AutoRedirect = true;
            this.HTTPVersion = HttpVer.Http11;
        }

        public string Agent { get; set; }
        public HttpVer HTTPVersion { get; set; }
        public string LocalFileName { get; set; }
        public bool AllowCache { get; set; }
        public short Port { get; set; }
        public string ProxyPassword { get; set; }
        public short ProxyPort { get; set; }
        public string ProxyServer { get; set; }
        public string ProxyUsername { get; set; }
        public string Referer { get; set; }
        public string Server { get; set; }
        public string URL { get; set; }
        public bool AutoRedirect { get; set; }
        public RESUME_TYPE ResumeType { get; set; }
        public int PacketSize { get; set; }
        public bool UseHttpAuthorization { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public int ResumeFrom { get; set; }
        public bool ProxyUseRemoteDNS { get; set; }
        public int MaxDownloadBytes { get; set; }
        public PROXY_TYPE ProxyType { get; set; }
        public DOWNLOAD_TYPE DownloadType { get; set; }
        public bool IsConnected { get; private set; }
        public string RegName { get; set; }
        public string RegID { get; set; }
        public string HTTPHead { get; set; }
        public string ReceiveHeader { get; set; }
        public int HTTPReply { get; set; }

        // Virtual, so that Mono maps the interface's gap slot to it: the C# compiler does not see the gap.
        public virtual void _VtblGap7_482() { }
        public bool get_UseCaptionColor() { return this.useCaptionColor; }
        public void set_UseCaptionColor(ref bool p0) { this.useCaptionColor = p0; }
        public uint get_CaptionColor() { return this.captionColor; }
        public void set_CaptionColor(ref uint p0) { this.captionColor = p0; }
        public ColorDirection get_Direction() { return this.direction; }
        public void set_Direction(ref ColorDirection p0) { this.direction = p0; }
        public ProgressCaptionAlignment get_CaptionAlignment() { return this.captionAlignment; }
        public void set_CaptionAlignment(ref ProgressCaptionAlignment p0) { this.captionAlignment = p0; }
        public bool get_ShowCaption() { return this.showCaption; }
        public void set_ShowCaption(ref bool p0) { this.showCaption = p0; }
        public bool get_SmoothScrolling() { return this.smoothScrolling; }
        public void set_SmoothScrolling(ref bool p0) { this.smoothScrolling = p0; }
        public uint get_BarColor() { return this.barColor; }
        public void set_BarColor(ref uint p0) { this.barColor = p0; }
        public uint get_BackColor() { return this.backColor; }
        public void set_BackColor(ref uint p0) { this.backColor = p0; }
        public double get_CurrentDownloaded() { return this.currentDownloaded; }
        public void set_CurrentDownloaded(ref double p0) { this.currentDownloaded = p0; }
        public stdole.StdFont get_Font() { return this.font; }
        public void set_Font(ref stdole.StdFont p0) { this.font = p0; }
        public ProgressCaption get_CaptionType() { return this.captionType; }
        public void set_CaptionType(ref ProgressCaption p0) { this.captionType = p0; }
        public double get_DownloadFileSize() { return this.downloadFileSize; }
        public void set_DownloadFileSize(ref double p0) { this.downloadFileSize = p0; }
        public bool get_UseDefaultProperties() { return this.useDefaultProperties; }
        public void set_UseDefaultProperties(ref bool p0) { this.useDefaultProperties = p0; }
        public string get_CaptionMask() { return this.captionMask; }
        public void set_CaptionMask(ref string p0) { this.captionMask = p0; }

        /// <summary>
        /// Downloads the address that the properties give; every event is raised before it returns.
        /// </summary>
        public void StartDownload()
        {
            this.cancelled = false;
            this.currentDownloaded = 0;
            this.downloadFileSize = 0;
            this.HTTPReply = 0;
            this.ReceiveHeader = "";
            try
            {
                bool success = this.Transfer();
                this.Raise(s => s.DownloadFinish(ref success));
            }
            catch (DownloadException e)
            {
                DOWNLOAD_FAILURE code = e.Code;
                string description = e.Message;
                this.Raise(s => s.DownloadFailed(ref code, ref description));
            }
            this.IsConnected = false;
            this.Raise(s => s.Disconnected());
        }

        private bool Transfer()
        {
            Uri address;
            if (!Uri.TryCreate(this.URL, UriKind.Absolute, out address) || address.IsFile)
            {
                Uri.TryCreate("http://" + this.Server + ":" + this.Port + this.URL, UriKind.Absolute, out address);
            }
            if (address == null || (address.Scheme != Uri.UriSchemeHttp && address.Scheme != Uri.UriSchemeHttps))
            {
                throw new DownloadException(DOWNLOAD_FAILURE.dfInvalidURL, "Invalid URL: " + this.URL);
            }
            if (this.ProxyType == PROXY_TYPE.SOCKS4Proxy || this.ProxyType == PROXY_TYPE.SOCKS5Proxy)
            {
                throw new DownloadException(DOWNLOAD_FAILURE.dfCannotConnectToProxy, "No SOCKS proxy is supported");
            }
            long resumeFrom = this.ResumeType == RESUME_TYPE.CustomizeResume ? this.ResumeFrom
                : this.ResumeType == RESUME_TYPE.AutoResume && File.Exists(this.LocalFileName) ? new FileInfo(this.LocalFileName).Length : 0;
            HttpWebResponse response = this.Send(address, resumeFrom);
            while (this.HTTPReply >= 300 && this.HTTPReply < 400 && response.Headers["Location"] != null)
            {
                string moved = new Uri(address, response.Headers["Location"]).AbsoluteUri;
                response.Close();
                this.Step(s => s.ObjectMoved(ref moved));
                if (!this.AutoRedirect || !Uri.TryCreate(moved, UriKind.Absolute, out address))
                {
                    return false;
                }
                response = this.Send(address, resumeFrom);
            }
            using (response)
            {
                if (this.HTTPReply >= 400)
                {
                    throw new DownloadException(DOWNLOAD_FAILURE.dfHTTPError, this.HTTPReply + " " + response.StatusDescription);
                }
                this.downloadFileSize = response.ContentLength;
                FileStream file = null;
                try
                {
                    if (this.DownloadType != DOWNLOAD_TYPE.DownloadToBuffer)
                    {
                        file = new FileStream(this.LocalFileName, resumeFrom > 0 && this.HTTPReply == 206 ? FileMode.Append : FileMode.Create);
                    }
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
                {
                    throw new DownloadException(DOWNLOAD_FAILURE.dfCannotCreateFile, e.Message);
                }
                using (file)
                using (Stream stream = response.GetResponseStream())
                {
                    this.Receive(stream, file, response.ContentLength);
                }
            }
            return true;
        }

        /// <summary>
        /// Sends one request and raises Connected (on the first) and QuerySent; redirects are not followed.
        /// </summary>
        private HttpWebResponse Send(Uri address, long resumeFrom)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(address);
            request.AllowAutoRedirect = false;
            request.UserAgent = this.Agent;
            if (!string.IsNullOrEmpty(this.Referer))
            {
                request.Referer = this.Referer;
            }
            foreach (string line in (this.HTTPHead ?? "").Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                int colon = line.IndexOf(':');
                if (colon > 0)
                {
                    request.Headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
            }
            request.ProtocolVersion = this.HTTPVersion == HttpVer.Http10 ? HttpVersion.Version10 : HttpVersion.Version11;
            if (this.UseHttpAuthorization)
            {
                request.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(this.Username + ":" + this.Password));
            }
            if (resumeFrom > 0)
            {
                request.AddRange(resumeFrom);
            }
            if (!this.AllowCache)
            {
                request.CachePolicy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);
            }
            request.Proxy = this.ProxyType == PROXY_TYPE.StandardProxy
                ? new WebProxy(this.ProxyServer, this.ProxyPort) { Credentials = new NetworkCredential(this.ProxyUsername, this.ProxyPassword) }
                : null;
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response is HttpWebResponse)
            {
                response = (HttpWebResponse)e.Response;
            }
            catch (WebException e)
            {
                bool unreached = e.Status == WebExceptionStatus.ConnectFailure || e.Status == WebExceptionStatus.NameResolutionFailure;
                throw new DownloadException(
                    e.Status == WebExceptionStatus.ProxyNameResolutionFailure || (unreached && request.Proxy != null) ? DOWNLOAD_FAILURE.dfCannotConnectToProxy
                    : unreached ? DOWNLOAD_FAILURE.dfCannotConnect : DOWNLOAD_FAILURE.dfConnectionLost, e.Message);
            }
            this.HTTPReply = (int)response.StatusCode;
            this.ReceiveHeader = "HTTP/" + response.ProtocolVersion + " " + this.HTTPReply + " " + response.StatusDescription + "\r\n" + response.Headers;
            try
            {
                if (!this.IsConnected)
                {
                    this.IsConnected = true;
                    this.Step(s => s.Connected());
                }
                this.Step(s => s.QuerySent());
            }
            catch (DownloadException)
            {
                response.Close();
                throw;
            }
            return response;
        }

        /// <summary>
        /// Reads packets of at most PacketSize bytes, raising StreamBytes and BytesReceived for each and
        /// storing what StreamBytes leaves, until the reply ends or MaxDownloadBytes are stored.
        /// </summary>
        private void Receive(Stream stream, Stream file, long length)
        {
            byte[] packet = new byte[this.PacketSize > 0 ? this.PacketSize : 4096];
            long read = 0;
            while (this.MaxDownloadBytes <= 0 || this.currentDownloaded < this.MaxDownloadBytes)
            {
                int count = this.MaxDownloadBytes > 0 ? (int)Math.Min(packet.Length, this.MaxDownloadBytes - this.currentDownloaded) : packet.Length;
                try
                {
                    count = stream.Read(packet, 0, count);
                }
                catch (Exception e) when (e is IOException || e is WebException)
                {
                    throw new DownloadException(DOWNLOAD_FAILURE.dfConnectionLost, e.Message);
                }
                if (count == 0)
                {
                    if (length >= 0 && read < length)
                    {
                        throw new DownloadException(DOWNLOAD_FAILURE.dfConnectionLost, "The reply broke off after " + read + " of " + length + " bytes");
                    }
                    return;
                }
                read += count;
                Array bytes = new byte[count];
                Array.Copy(packet, bytes, count);
                this.Step(s => s.StreamBytes(ref count, ref bytes));
                byte[] data = (byte[])bytes;
                count = Math.Min(count, data.Length);
                if (file != null)
                {
                    file.Write(data, 0, count);
                }
                if (this.DownloadType != DOWNLOAD_TYPE.DownloadToFile)
                {
                    this.buffer.Write(data, 0, count);
                }
                this.currentDownloaded += count;
                this.Step(s => s.BytesReceived(ref count));
            }
        }

        public void ClearBuffer()
        {
            this.buffer.SetLength(0);
        }

        /// <summary>
        /// Called from a handler during a transfer, ends it with dfCancelledByUser.
        /// </summary>
        public void Disconnect()
        {
            this.cancelled = true;
        }

        public string GetBufferAsString()
        {
            return Encoding.Default.GetString(this.buffer.ToArray());
        }

        public void GetBufferSize() { }

        public int GetBuffer(ref Array bbytes)
        {
            bbytes = this.buffer.ToArray();
            return bbytes.Length;
        }

        /// <summary>
        /// Raises a transfer's event, then ends the transfer when a handler called Disconnect.
        /// </summary>
        private void Step(Action<__DownloadFile> raise)
        {
            this.Raise(raise);
            if (this.cancelled)
            {
                throw new DownloadException(DOWNLOAD_FAILURE.dfCancelledByUser, "Cancelled by user");
            }
        }

        private class DownloadException : Exception
        {
            public readonly DOWNLOAD_FAILURE Code;

            public DownloadException(DOWNLOAD_FAILURE code, string message) : base(message)
            {
                this.Code = code;
            }
        }
    }
}
