/*
 * Routes FPError notifications from a COM connection point to .NET delegates. Each added handler
 * gets its own sink object, advised on the connection point found through the container given to
 * the constructor, and the sink keeps its cookie so it can be unadvised on removal. The connection
 * point is looked up on the first add and released when the last sink is removed. Adds and removes
 * lock on the provider instance.
 */
namespace MelreRa
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __MivolixFPControl_SinkHelper : __MivolixFPControl
    {
        /// <summary>
        /// Set only after Advise, so a callback arriving in between finds it null and is dropped by
        /// the check in FPError.
        /// </summary>
        public __MivolixFPControl_FPErrorEventHandler m_FPErrorDelegate;
        /// <summary>
        /// Cookie from Advise, required to Unadvise this sink.
        /// </summary>
        public int m_dwCookie;
        public void FPError(ref short _XF, ref int _YF)
        {
            if (this.m_FPErrorDelegate != null)
            {
                this.m_FPErrorDelegate(ref _XF, ref _YF);
            }
        }

        internal __MivolixFPControl_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_FPErrorDelegate = null;
        }
    }

    internal sealed partial class __MivolixFPControl_EventProvider : __MivolixFPControl_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Finds the connection point by the sink interface's GUID and starts an empty sink list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pp;
            Guid guid = typeof(__MivolixFPControl).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pp);
            this.m_ConnectionPoint = pp;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call advises a new sink, so adding one handler twice gives two callbacks per event.
        /// </summary>
        public void add_FPError(__MivolixFPControl_FPErrorEventHandler fptrHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __MivolixFPControl_SinkHelper sink = new __MivolixFPControl_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out dwCookie);
                sink.m_dwCookie = dwCookie;
                sink.m_FPErrorDelegate = fptrHandler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_FPError(__MivolixFPControl_FPErrorEventHandler fptrHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                // Read before RemoveAt, so count <= 1 means the removed sink was the last one.
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    __MivolixFPControl_SinkHelper sink = (__MivolixFPControl_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Only the first matching sink is removed, so a handler added twice needs two
                    // removes.
                    if ((sink.m_FPErrorDelegate != null) && sink.m_FPErrorDelegate.Equals(fptrHandler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        if (count <= 1)
                        {
                            // Nulling both fields lets the next add run Init again.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public __MivolixFPControl_EventProvider(object container)
        {
            // Throws InvalidCastException if container does not implement
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            this.Cleanup();
            GC.SuppressFinalize(this);
        }
    }
}
