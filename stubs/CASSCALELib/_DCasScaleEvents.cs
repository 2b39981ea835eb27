// Stand-in for the event interface _DCasScaleEvents of Interop.CASSCALELib.dll, which tlbimp makes
// from the registered CasScale.ocx on Windows: the five events that the control raises.
namespace CASSCALELib
{
    public interface _DCasScaleEvents
    {
        void ErrorEvent(string sIP, int iErrorCode);
        void DataEvent(int iDataType, int iCount);
        void RecvEvent(object sIP, int iTransType, int iDataType, int iResult, object vData);
        void RecvEventString(string sIP, short shScaleID, int iTransType, int iDataType, int iResult, string sData);
        void StateEvent(string sIP, short shScaleID, int iState);
    }
}
