// Stand-in for the native component's class aDownloadFile (CLSID F260D0AE-DEAD-40B3-B271-EC1D0796A9FF),
// which can't be had here: there is no COM on this machine. It downloads URL into LocalFile for real
// with System.Net, synchronously, and raises the __aDownloadFile events on its connection point.
// RegName and RegID are only held: it makes and checks no registration key.
namespace Stubs
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Cache;
    using System.Net.NetworkInformation;
    using UpdateNow;

    public class aDownloadFile : ConnectionPointContainer<__aDownloadFile>, _aDownloadFile
    {
        private static readonly RequestCacheLevel[] CacheLevels =
        {
            RequestCacheLevel.Reload, RequestCacheLevel.Revalidate, RequestCacheLevel.CacheIfAvailable, RequestCacheLevel.CacheOnly,
        };

        private bool cancelled;

        public string URL { get; set; }
        public string LocalFile { get; set; }
        public aDonwloadType DownType { get; set; }
        public int FileLength { get; set; }
        public bool BusyNow { get; set; }
        public string RegName { get; set; }
        public string RegID { get; set; }

        /// <summary>
        /// This machine has no connection dialog: answers whether a network connection is available.
        /// </summary>
        public object ShowConnectionDialog()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        public void CancelDownload()
        {
            this.cancelled = true;
        }

        /// <summary>
        /// A non-empty argument replaces URL or LocalFile; every event is raised before it returns.
        /// </summary>
        public void BeginDownload(ref string sURL, ref string SaveFile)
        {
            if (!string.IsNullOrEmpty(sURL))
            {
                this.URL = sURL;
            }
            if (!string.IsNullOrEmpty(SaveFile))
            {
                this.LocalFile = SaveFile;
            }
            this.cancelled = false;
            this.BusyNow = true;
            bool success = false;
            try
            {
                success = this.Transfer();
            }
            catch (Exception e) when (e is WebException || e is IOException || e is UriFormatException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
            {
                this.State(aStatesCode.StatusCodeError, e.Message);
            }
            this.BusyNow = false;
            this.Raise(s => s.DownloadComplete(success));
        }

        private bool Transfer()
        {
            this.State(aStatesCode.StatusCodeFindingResource, "Finding resource " + this.URL);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(this.URL);
            request.Proxy = null;
            request.CachePolicy = new RequestCachePolicy(CacheLevels[(int)this.DownType]);
            this.State(aStatesCode.StatusCodeConnecting, "Connecting to " + request.RequestUri.Authority);
            this.State(aStatesCode.StatusCodeSendingRequest, "Sending request for " + request.RequestUri.PathAndQuery);
            using (WebResponse response = request.GetResponse())
            {
                if (response.ResponseUri != request.RequestUri)
                {
                    this.State(aStatesCode.StatusCodeRedirecting, "Redirected to " + response.ResponseUri);
                }
                this.FileLength = (int)response.ContentLength;
                this.State(aStatesCode.StatusCodeBeginDownloadData, "Downloading " + response.ContentLength + " bytes into " + this.LocalFile);
                using (Stream stream = response.GetResponseStream())
                using (FileStream file = File.Create(this.LocalFile))
                {
                    byte[] block = new byte[4096];
                    int total = 0;
                    for (int count; (count = stream.Read(block, 0, block.Length)) > 0;)
                    {
                        file.Write(block, 0, count);
                        total += count;
                        this.State(aStatesCode.StatusCodeDownloadingData, "Downloaded " + total + " bytes");
                        this.Raise(s => s.DownloadProgress(total));
                        if (this.cancelled)
                        {
                            return false;
                        }
                    }
                }
            }
            this.State(aStatesCode.StatusCodeEndDownloadData, "Download finished");
            return true;
        }

        private void State(aStatesCode state, string text)
        {
            this.Raise(s => s.DownloadStateChange(state, text));
        }
    }
}
