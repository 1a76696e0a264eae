// A plain stand-in for the Scanner ActiveX control, a native Windows COM server that Linux lacks.
// It is the control's connection point container with its one connection point, for _DScannerEvents,
// raises the control's events on every advised sink, and plays the .NET runtime's part: it hands out
// the control's events through the provider named by _DScannerEvents_Event's ComEventInterface attribute
// and disposes that provider when the control is released. It scans nothing.
namespace SCANNERLib
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class ScannerControl : IConnectionPointContainer, IConnectionPoint, IDisposable
    {
        private readonly Dictionary<int, _DScannerEvents> m_Sinks = new Dictionary<int, _DScannerEvents>();
        private int m_LastCookie;

        public ScannerControl()
        {
            ComEventInterfaceAttribute tmpAttribute = typeof(_DScannerEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
            Events = (_DScannerEvents_Event)Activator.CreateInstance(tmpAttribute.EventProvider, (object)this);
        }

        // The control's events, as a program hooks them on the control.
        public _DScannerEvents_Event Events { get; }

        public int AdvisedSinkCount => m_Sinks.Count;

        // Raises an event: calls it on every advised sink.
        public void Raise(Action<_DScannerEvents> raise)
        {
            foreach (_DScannerEvents sink in m_Sinks.Values)
                raise(sink);
        }

        // Releases the control.
        public void Dispose()
        {
            ((IDisposable)Events).Dispose();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = riid == typeof(_DScannerEvents).GUID ? this : null;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_LastCookie;
            m_Sinks.Add(pdwCookie, (_DScannerEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            m_Sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
