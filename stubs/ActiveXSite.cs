// Stand-in for the part that COM, AxHost and the CLR play on Windows, which Mono's AxHost lacks:
// attaching a control object to an AxHost as COM activation would, advising a sink on a source's
// connection point as AxHost.ConnectionPointCookie would, and making the event provider that a
// [ComEventInterface] names, as the CLR does when a COM object is cast to its event interface.
namespace Stubs
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;

    public static class ActiveXSite
    {
        private const BindingFlags Instance = BindingFlags.Instance | BindingFlags.NonPublic;

        public static void Attach(AxHost host, object control)
        {
            typeof(AxHost).GetField("instance", Instance).SetValue(host, control);
            typeof(AxHost).GetMethod("AttachInterfaces", Instance).Invoke(host, null);
            typeof(AxHost).GetMethod("CreateSink", Instance).Invoke(host, null);
        }

        public static int Advise(object source, object sink, Type eventInterface)
        {
            Guid iid = eventInterface.GUID;
            IConnectionPoint connectionPoint;
            ((IConnectionPointContainer)source).FindConnectionPoint(ref iid, out connectionPoint);
            int cookie;
            connectionPoint.Advise(sink, out cookie);
            return cookie;
        }

        public static T EventProvider<T>(object source)
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            return (T)Activator.CreateInstance(attribute.EventProvider, source);
        }
    }
}
