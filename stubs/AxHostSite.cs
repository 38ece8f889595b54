// Stand-in for what Windows' COM does for an AxHost, which Mono's AxHost cannot do on Linux: hand
// the control its component and connect the control's event multicaster to the component.
namespace Stubs
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public static class AxHostSite
    {
        /// <summary>
        /// Sets AxHost's field instance, which GetOcx returns, runs the control's AttachInterfaces,
        /// and advises sink on the component's connection point for events, as
        /// AxHost.ConnectionPointCookie would.
        /// </summary>
        public static void Attach(AxHost control, object component, object sink, Type events)
        {
            const BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(AxHost).GetField("instance", hidden).SetValue(control, component);
            control.GetType().GetMethod("AttachInterfaces", hidden).Invoke(control, null);
            Guid iid = events.GUID;
            UCOMIConnectionPoint point;
            ((UCOMIConnectionPointContainer)component).FindConnectionPoint(ref iid, out point);
            int cookie;
            point.Advise(sink, out cookie);
        }
    }
}
