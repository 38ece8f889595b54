// Stand-in for the native component's class PingHost (CLSID ED24CA96-2D15-4F43-A187-271A7A7C4029),
// which can't be had here: there is no COM on this machine. It resolves HostName and sends one echo
// with System.Net.NetworkInformation.Ping, raising the __PingHost events on its connection point.
namespace Stubs
{
    using System;
    using System.Linq;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using UpdateNow;

    public class PingHost : ConnectionPointContainer<__PingHost>, _PingHost
    {

        public PingState StateCode { get; set; }
        public bool IsBusy { get; set; }
        public string HostName { get; set; }
        public string StateStr { get; set; }
        public string IP { get; set; }

        // Virtual, so that Mono maps the interface's gap slot to it: the C# compiler does not see the gap.
        public virtual void _VtblGap7_482() { }

        public void Ping()
        {
            this.IsBusy = true;
            this.SetState(PingState.lPingBusy, "Pinging " + this.HostName);
            try
            {
                if (string.IsNullOrEmpty(this.HostName))
                {
                    throw new ArgumentException("No host name is set");
                }
                IPAddress[] addresses = Dns.GetHostAddresses(this.HostName);
                IPAddress address = addresses.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork) ?? addresses[0];
                this.IP = address.ToString();
                using (Ping ping = new Ping())
                {
                    PingReply reply = ping.Send(address, 2000);
                    if (reply.Status == IPStatus.Success)
                    {
                        this.SetState(PingState.lPingSuccess, "Reply from " + this.IP + ": time=" + reply.RoundtripTime + "ms");
                    }
                    else
                    {
                        this.SetState(PingState.lPingFalse, "No reply from " + this.IP + ": " + reply.Status);
                    }
                }
            }
            catch (Exception e) when (e is ArgumentException || e is SocketException || e is PingException)
            {
                this.SetState(PingState.lPingErr, e.Message);
            }
            this.Raise(s => s.PingFinish(this.StateStr));
            this.IsBusy = false;
        }

        private void SetState(PingState state, string description)
        {
            this.StateCode = state;
            this.StateStr = description;
            this.Raise(s => s.StateChange((int)state, description));
        }
    }
}
