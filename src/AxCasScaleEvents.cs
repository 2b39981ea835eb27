/*
 * Declares an argument class and handler delegate for each of the five events in
 * CASSCALELib._DCasScaleEvents, plus a sink that implements that interface. The control calls a
 * sink method, the sink copies the arguments into a new argument object, and then calls the
 * matching RaiseOn method on the AxCasScale it was built with, passing that same wrapper as
 * sender. The sink keeps no state besides its parent. It must be assigned to the control's event
 * source before events can reach the wrapper's subscribers.
 */
using System.Runtime.InteropServices;

namespace AxCASSCALELib
{
    public delegate void _DCasScaleEvents_ErrorEventEventHandler(object sender, _DCasScaleEvents_ErrorEventEvent e);

    /// <summary>
    /// Fields are public and set only by the constructor; nothing is validated, so an empty or null
    /// sIP reaches handlers as it was raised.
    /// </summary>
    public class _DCasScaleEvents_ErrorEventEvent
    {
        public string sIP;
        public int iErrorCode;

        public _DCasScaleEvents_ErrorEventEvent(string sIP, int iErrorCode)
        {
            this.sIP = sIP;
            this.iErrorCode = iErrorCode;
        }
    }

    public delegate void _DCasScaleEvents_DataEventEventHandler(object sender, _DCasScaleEvents_DataEventEvent e);

    public class _DCasScaleEvents_DataEventEvent
    {
        public int iDataType;
        public int iCount;

        public _DCasScaleEvents_DataEventEvent(int iDataType, int iCount)
        {
            this.iDataType = iDataType;
            this.iCount = iCount;
        }
    }

    public delegate void _DCasScaleEvents_RecvEventEventHandler(object sender, _DCasScaleEvents_RecvEventEvent e);

    public class _DCasScaleEvents_RecvEventEvent
    {
        /// <summary>
        /// Unlike the other events, sIP is typed object here; it and vData are stored unconverted,
        /// so handlers must cast them to what the control actually passed.
        /// </summary>
        public object sIP;
        public int iTransType;
        public int iDataType;
        public int iResult;
        public object vData;

        public _DCasScaleEvents_RecvEventEvent(object sIP, int iTransType, int iDataType, int iResult, object vData)
        {
            this.sIP = sIP;
            this.iTransType = iTransType;
            this.iDataType = iDataType;
            this.iResult = iResult;
            this.vData = vData;
        }
    }

    public delegate void _DCasScaleEvents_RecvEventStringEventHandler(object sender, _DCasScaleEvents_RecvEventStringEvent e);

    /// <summary>
    /// Same arguments as the RecvEvent args plus the scale ID, with sIP and the payload as strings
    /// rather than object.
    /// </summary>
    public class _DCasScaleEvents_RecvEventStringEvent
    {
        public string sIP;
        public short shScaleID;
        public int iTransType;
        public int iDataType;
        public int iResult;
        public string sData;

        public _DCasScaleEvents_RecvEventStringEvent(string sIP, short shScaleID, int iTransType, int iDataType,
            int iResult, string sData)
        {
            this.sIP = sIP;
            this.shScaleID = shScaleID;
            this.iTransType = iTransType;
            this.iDataType = iDataType;
            this.iResult = iResult;
            this.sData = sData;
        }
    }

    public delegate void _DCasScaleEvents_StateEventEventHandler(object sender, _DCasScaleEvents_StateEventEvent e);

    public class _DCasScaleEvents_StateEventEvent
    {
        public string sIP;
        public short shScaleID;
        public int iState;

        public _DCasScaleEvents_StateEventEvent(string sIP, short shScaleID, int iState)
        {
            this.sIP = sIP;
            this.shScaleID = shScaleID;
            this.iState = iState;
        }
    }

    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the implemented _DCasScaleEvents interface, not
    /// a generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxCasScaleEventMulticaster : CASSCALELib._DCasScaleEvents
    {
        /// <summary>
        /// Used both as the target of every Raise call and as the event sender; it is not
        /// null-checked, so a null parent fails on the first event.
        /// </summary>
        private AxCasScale parent;

        public AxCasScaleEventMulticaster(AxCasScale parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Each method is virtual, so a subclass can intercept an event before it is forwarded.
        /// </summary>
        public virtual void ErrorEvent(string sIP, int iErrorCode)
        {
            parent.RaiseOnErrorEvent(parent, new _DCasScaleEvents_ErrorEventEvent(sIP, iErrorCode));
        }

        public virtual void DataEvent(int iDataType, int iCount)
        {
            parent.RaiseOnDataEvent(parent, new _DCasScaleEvents_DataEventEvent(iDataType, iCount));
        }

        public virtual void RecvEvent(object sIP, int iTransType, int iDataType, int iResult, object vData)
        {
            parent.RaiseOnRecvEvent(parent, new _DCasScaleEvents_RecvEventEvent(sIP, iTransType, iDataType,
                iResult, vData));
        }

        public virtual void RecvEventString(string sIP, short shScaleID, int iTransType, int iDataType,
            int iResult, string sData)
        {
            parent.RaiseOnRecvEventString(parent, new _DCasScaleEvents_RecvEventStringEvent(sIP, shScaleID,
                iTransType, iDataType, iResult, sData));
        }

        public virtual void StateEvent(string sIP, short shScaleID, int iState)
        {
            parent.RaiseOnStateEvent(parent, new _DCasScaleEvents_StateEventEvent(sIP, shScaleID, iState));
        }
    }
}
