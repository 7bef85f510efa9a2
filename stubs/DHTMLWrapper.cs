// STAND-IN, not the real control. The DHTML wrapper is a Windows COM control, and Linux has neither
// COM nor the control, so this file stands in for it, written from what the library calls on it:
// a connection point container with the one connection point of _IDHTMLWrapperEvents, a way to fire
// the seven events, and the part of the runtime that Mono leaves out (creating the event provider).
namespace ZenvaRix
{
    /// <summary>
    ///Stand-in for the DHTML wrapper control: a connection point container for _IDHTMLWrapperEvents.
    ///</summary>
    public sealed class DHTMLWrapper : System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
    {
        /// <summary>
        ///The control's one connection point.
        ///</summary>
        private readonly DHTMLWrapperConnectionPoint m_Point = new DHTMLWrapperConnectionPoint();

        /// <summary>
        ///The event interface handed out for this control, created on first use.
        ///</summary>
        private _IDHTMLWrapperEvents_Event m_Events;

        /// <summary>
        ///How many times the connection point of _IDHTMLWrapperEvents was looked up.
        ///</summary>
        public int Lookups { get; private set; }

        /// <summary>
        ///The control as _IDHTMLWrapperEvents_Event, the one provider of this control.
        ///</summary>
        public _IDHTMLWrapperEvents_Event Events
        {
            get
            {
                lock (this)
                {
                    if ((m_Events == null))
                    {
                        m_Events = ((_IDHTMLWrapperEvents_Event)(CastToEventInterface(this, typeof(_IDHTMLWrapperEvents_Event))));
                    }
                    return m_Events;
                }
            }
        }

        /// <summary>
        ///Does what the runtime does on Windows when a COM object is cast to an event interface: reads
        ///the interface's [ComEventInterface] attribute and constructs its provider with the object.
        ///</summary>
        /// <param name="control">The COM object whose events are wanted</param>
        /// <param name="eventInterface">The event interface, such as _IDHTMLWrapperEvents_Event</param>
        public static object CastToEventInterface(object control, System.Type eventInterface)
        {
            System.Runtime.InteropServices.ComEventInterfaceAttribute attribute = ((System.Runtime.InteropServices.ComEventInterfaceAttribute)(System.Attribute.GetCustomAttribute(eventInterface, typeof(System.Runtime.InteropServices.ComEventInterfaceAttribute))));
            return System.Activator.CreateInstance(attribute.EventProvider, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object[] { control }, null);
        }

        /// <summary>
        ///Hands out the connection point, as a COM object, for the IID of _IDHTMLWrapperEvents.
        ///</summary>
        /// <param name="riid">IID of the source interface</param>
        /// <param name="ppCP">The connection point</param>
        public void FindConnectionPoint(ref System.Guid riid, out System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP)
        {
            if ((riid != typeof(_IDHTMLWrapperEvents).GUID))
            {
                // CONNECT_E_NOCONNECTION
                throw new System.Runtime.InteropServices.COMException("No connection point for " + riid, unchecked((int)0x80040200));
            }
            Lookups = (Lookups + 1);
            // Handed out through COM, as the real control's point is, so that the provider's
            // Marshal.ReleaseComObject releases it; calls on it still reach m_Point.
            System.IntPtr unknown = System.Runtime.InteropServices.Marshal.GetIUnknownForObject(m_Point);
            try
            {
                ppCP = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(System.Runtime.InteropServices.Marshal.GetTypedObjectForIUnknown(unknown, typeof(DHTMLWrapperComObject))));
            }
            finally
            {
                System.Runtime.InteropServices.Marshal.Release(unknown);
            }
        }

        /// <summary>
        ///Not called by the library.
        ///</summary>
        /// <param name="ppEnum">Not set</param>
        public void EnumConnectionPoints(out System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints ppEnum)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        ///Fires an event into every advised sink, as the control does.
        ///</summary>
        /// <param name="raise">Calls the event's method, such as sink => sink.Quit()</param>
        public void Fire(System.Action<_IDHTMLWrapperEvents> raise)
        {
            foreach (object sink in m_Point.Sinks())
            {
                raise(((_IDHTMLWrapperEvents)(sink)));
            }
        }
    }

    /// <summary>
    ///The COM class that the stand-in's connection point is handed out as; never activated, so its
    ///GUID is the stand-in's own.
    ///</summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("2D4C5A39-7F0B-4E43-9A5E-1C8B6F0D7A21")]
    internal class DHTMLWrapperComObject
    {
    }

    /// <summary>
    ///The stand-in's connection point: keeps the advised sinks under their cookies.
    ///</summary>
    internal sealed class DHTMLWrapperConnectionPoint : System.Runtime.InteropServices.ComTypes.IConnectionPoint
    {
        /// <summary>
        ///The advised sinks by cookie.
        ///</summary>
        private readonly System.Collections.Generic.Dictionary<int, object> m_Sinks = new System.Collections.Generic.Dictionary<int, object>();

        /// <summary>
        ///The last cookie handed out.
        ///</summary>
        private int m_LastCookie;

        /// <summary>
        ///A copy of the advised sinks.
        ///</summary>
        public System.Collections.Generic.List<object> Sinks()
        {
            lock (m_Sinks)
            {
                return new System.Collections.Generic.List<object>(m_Sinks.Values);
            }
        }

        /// <summary>
        ///Keeps the sink under a new cookie.
        ///</summary>
        /// <param name="pUnkSink">The sink</param>
        /// <param name="pdwCookie">Its cookie</param>
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            lock (m_Sinks)
            {
                m_LastCookie = (m_LastCookie + 1);
                pdwCookie = m_LastCookie;
                m_Sinks.Add(pdwCookie, pUnkSink);
            }
        }

        /// <summary>
        ///Drops the sink of the cookie.
        ///</summary>
        /// <param name="dwCookie">The cookie that Advise gave</param>
        public void Unadvise(int dwCookie)
        {
            lock (m_Sinks)
            {
                m_Sinks.Remove(dwCookie);
            }
        }

        /// <summary>
        ///Not called by the library.
        ///</summary>
        /// <param name="pIID">Not set</param>
        public void GetConnectionInterface(out System.Guid pIID)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        ///Not called by the library.
        ///</summary>
        /// <param name="ppCPC">Not set</param>
        public void GetConnectionPointContainer(out System.Runtime.InteropServices.ComTypes.IConnectionPointContainer ppCPC)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        ///Not called by the library.
        ///</summary>
        /// <param name="ppEnum">Not set</param>
        public void EnumConnections(out System.Runtime.InteropServices.ComTypes.IEnumConnections ppEnum)
        {
            throw new System.NotImplementedException();
        }
    }
}
