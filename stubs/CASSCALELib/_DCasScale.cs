// Stand-in for the interface _DCasScale of Interop.CASSCALELib.dll, which tlbimp makes from the
// registered CasScale.ocx on Windows: only the members that AxCASSCALELib.AxCasScale calls.
using System.Runtime.InteropServices;

namespace CASSCALELib
{
    /// <summary>
    /// This is a plain interface, without the ComImport, Guid and InterfaceType attributes that a
    /// tlbimp interface carries, so no COM object stands behind it and CasScale implements it
    /// directly.
    /// </summary>
    public interface _DCasScale
    {
        [DispId(0x26)]
        bool DataEventEnabled { get; set; }
        [DispId(0x1)]
        bool Open { get; set; }
        [DispId(0x27)]
        bool AsyncMode { get; set; }
        [DispId(0x28)]
        bool Verbose { get; set; }
        [DispId(0x2)]
        int dwPLU { get; set; }
        [DispId(0x3)]
        short PLUType { get; set; }
        [DispId(0x4)]
        short NameFontSize1 { get; set; }
        [DispId(0x5)]
        short NameFontSize2 { get; set; }
        [DispId(0x6)]
        short NameFontSize3 { get; set; }
        [DispId(0x7)]
        short NameFontSize4 { get; set; }
        [DispId(0x8)]
        short NameFontSize5 { get; set; }
        [DispId(0x9)]
        short NameFontSize6 { get; set; }
        [DispId(0xa)]
        short NameFontSize7 { get; set; }
        [DispId(0xb)]
        short NameFontSize8 { get; set; }
        [DispId(0xc)]
        int ItemCode { get; set; }
        [DispId(0xd)]
        short Pieces { get; set; }
        [DispId(0xe)]
        int UnitPrice { get; set; }
        [DispId(0xf)]
        short Barcode1 { get; set; }
        [DispId(0x10)]
        short PackTime { get; set; }
        [DispId(0x11)]
        short PackDate { get; set; }
        [DispId(0x12)]
        int SellDate { get; set; }
        [DispId(0x13)]
        short SellTime { get; set; }
        [DispId(0x14)]
        short PackDateFlag { get; set; }
        [DispId(0x15)]
        short PackTimeFlag { get; set; }
        [DispId(0x16)]
        short SellDateFlag { get; set; }
        [DispId(0x17)]
        short SellTimeFlag { get; set; }
        [DispId(0x18)]
        short TraceItemFlag { get; set; }
        [DispId(0x19)]
        short QuatSymbol { get; set; }
        [DispId(0x1a)]
        string Name1 { get; set; }
        [DispId(0x1b)]
        string Name2 { get; set; }
        [DispId(0x1c)]
        string Name3 { get; set; }
        [DispId(0x1d)]
        string Name4 { get; set; }
        [DispId(0x1e)]
        string Name5 { get; set; }
        [DispId(0x1f)]
        string Name6 { get; set; }
        [DispId(0x20)]
        string Name7 { get; set; }
        [DispId(0x21)]
        string Name8 { get; set; }
        [DispId(0x22)]
        short DataNo { get; set; }
        [DispId(0x23)]
        string ScaleVersion { get; set; }
        [DispId(0x24)]
        string KeyPLU { get; set; }
        [DispId(0x25)]
        string KeyFunction { get; set; }

        /// <summary>
        /// The methods carry no DispId here, whereas tlbimp gives every member of the dispinterface
        /// one.
        /// </summary>
        int Stop();
        int ReadPLU(int idept, int ipluno);
        int ReadMSG(int imsgno);
        int DeletePLU(int deptno, int pluno);
        int DeleteAllPLU(int deptno, int pluno);
        int ConnectionEx(object sIP, int iPort, int iScaleID, int iModel, object sVersion);
        int ConnectionEx2(object sIP, int iPort, int iScaleID, int iModel, object sVersion, int iDataType);
        int GetVersion();
        int GetRMemPLU();
        int GetRMemDING();
        int SendData(object sIP, int iModel, object sVersion, int iTransType, int iDataType, object sData);
        int DisconnectOne(object sIP);
        int SendDataProperty(object sIP, int iModel, object sVersion, int iTransType, int iDataType);
        int DisconnectOneEx(string sIP, short shScaleID);
        int ConnectionEx3(string sIP, int iPort, short shScaleID, int iModel, string sVersion, int iDataType);
        int SendDataString(string sIP, short shScaleID, int iModel, string sVersion, int iTransType, int iDataType, string sData);
        int SendDataBstr(string sIP, short shScaleID, int iModel, string sVersion, int iTransType, int iDataType, object vData);
        int ConnectionEx4(string sIP, int iPort, short shScaleID, int iModel, string sVersion, int iDataType, short iTCPType);
        void AboutBox();
        int Connection(object sIP, int iPort, int iScaleID, int iModel);
        int DisconnectAll();
        int SendMSG();
        int RecvMSG();
        int DeleteMSG(int msgno);
        int RecvMSGData(ref object vData);
        int AddMessage(object vMessage);
        int SendPLU();
        int RecvPLU();
        int RecvPLUData(ref object vData);
        int AddPLU(object vplu);
        int GetState();
        int GetLibVersion();
        int GetScaleInfo();
        int GetScaleInfoData(object vip, ref object vData);
        int GetTransStatus(object vip, int ltype, ref int pResult);
    }
}
