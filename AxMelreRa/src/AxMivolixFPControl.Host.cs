/*
 * Hosts the fiscal printer control in a Windows Forms AxHost and turns its COM FPError callback
 * into a .NET event. AttachInterfaces stores the control object in ocx. CreateSink must run after
 * it, because it advises an AxMivolixFPControlEventMulticaster on ocx's connection point;
 * DetachSink ends that connection. On FPError the multicaster wraps the two ref codes in a
 * __MivolixFPControl_FPErrorEvent. RaiseOnFPError then hands that object to the subscribed
 * handlers, with the wrapper as sender.
 */
#pragma warning disable 1591

namespace AxMelreRa
{
    using System;
    using System.Windows.Forms;

    [AxHost.Clsid("{C807EABB-34B8-45A5-8153-1EA013140E76}")]
    public partial class AxMivolixFPControl
    {
        private MelreRa._MivolixFPControl ocx;
        private AxMivolixFPControlEventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;
        private AxMelreRa.__MivolixFPControl_FPErrorEventHandler fpErrorHandlers;

        public AxMivolixFPControl() :
                base("c807eabb-34b8-45a5-8153-1ea013140e76")
        {
        }

        protected override void CreateSink()
        {
            // A failure to advise is swallowed, so the wrapper then gets FPError only from a
            // multicaster that other code advises, as the example and tests do.
            try
            {
                this.eventMulticaster = new AxMivolixFPControlEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MelreRa.__MivolixFPControl));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((MelreRa._MivolixFPControl)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }

        internal void RaiseOnFPError(object sender, __MivolixFPControl_FPErrorEvent e)
        {
            if ((this.fpErrorHandlers != null))
            {
                this.fpErrorHandlers(sender, e);
            }
        }
    }

    public delegate void __MivolixFPControl_FPErrorEventHandler(object sender, __MivolixFPControl_FPErrorEvent e);

    /// <summary>
    /// The codes are public writable fields, so a handler can change them, and every later handler
    /// sees the changed values.
    /// </summary>
    public class __MivolixFPControl_FPErrorEvent
    {
        public short _XF;
        public int _YF;

        public __MivolixFPControl_FPErrorEvent(short _XF, int _YF)
        {
            this._XF = _XF;
            this._YF = _YF;
        }
    }

    public class AxMivolixFPControlEventMulticaster : MelreRa.__MivolixFPControl
    {
        private AxMivolixFPControl parent;

        public AxMivolixFPControlEventMulticaster(AxMivolixFPControl parent)
        {
            this.parent = parent;
        }

        public virtual void FPError(ref short _XF, ref int _YF)
        {
            __MivolixFPControl_FPErrorEvent fperrorEvent = new __MivolixFPControl_FPErrorEvent(_XF, _YF);
            this.parent.RaiseOnFPError(this.parent, fperrorEvent);
            // Copying back after all handlers have run lets the control see the handlers' result:
            // codes 1 and 2 come back as 9 and 99 when a handler sets those.
            _XF = fperrorEvent._XF;
            _YF = fperrorEvent._YF;
        }
    }
}
