// Plain stand-in for the CAS scale control CasScale.ocx and the scales it talks to: it keeps each
// scale that was ever connected in memory, by IP, and goes over no network. Its events go to the
// sink in Events, which the ActiveX site connects.
using System;
using System.Collections.Generic;
using System.Linq;

namespace CASSCALELib
{
    public class CasScale : _DCasScale
    {
        public const int Done = 1001, Failed = 1002;
        public const int Upload = 2, Download = 3;
        public const int PLUData = 1, MessageData = 2;
        public const int PLUCapacity = 3000, MessageCapacity = 1000;
        public const int Version = 100;

        class Plu
        {
            public int Dept, dwPLU, ItemCode, UnitPrice, SellDate;
            public short PLUType, Pieces, Barcode1, PackTime, PackDate, SellTime, PackDateFlag, PackTimeFlag,
                SellDateFlag, SellTimeFlag, TraceItemFlag, QuatSymbol, NameFontSize1, NameFontSize2,
                NameFontSize3, NameFontSize4, NameFontSize5, NameFontSize6, NameFontSize7, NameFontSize8;
            public string Name1, Name2, Name3, Name4, Name5, Name6, Name7, Name8;

            public Plu Copy() => (Plu)MemberwiseClone();
            public string Text(int dept) => string.Join(",", dept, dwPLU, Name1, UnitPrice);
        }

        class Scale
        {
            public string IP, Version;
            public int Port, Model;
            public short ID;
            public bool Open;
            public SortedDictionary<long, Plu> PLUs = new SortedDictionary<long, Plu>();
            public SortedDictionary<long, string> Messages = new SortedDictionary<long, string>();
            public Dictionary<int, object> LastData = new Dictionary<int, object>();
        }

        public _DCasScaleEvents Events;

        private Plu plu = new Plu();
        private readonly List<Scale> scales = new List<Scale>();
        private readonly List<KeyValuePair<long, Plu>> pluSend = new List<KeyValuePair<long, Plu>>(),
            pluRecv = new List<KeyValuePair<long, Plu>>();
        private readonly List<KeyValuePair<long, string>> msgSend = new List<KeyValuePair<long, string>>(),
            msgRecv = new List<KeyValuePair<long, string>>();
        private readonly Dictionary<string, int> results = new Dictionary<string, int>();

        public bool DataEventEnabled { get; set; }
        public bool Open { get; set; }
        public bool AsyncMode { get; set; }
        public bool Verbose { get; set; }
        public short DataNo { get; set; }
        public string ScaleVersion { get; set; }
        public string KeyPLU { get; set; }
        public string KeyFunction { get; set; }

        public int dwPLU { get => plu.dwPLU; set => plu.dwPLU = value; }
        public short PLUType { get => plu.PLUType; set => plu.PLUType = value; }
        public short NameFontSize1 { get => plu.NameFontSize1; set => plu.NameFontSize1 = value; }
        public short NameFontSize2 { get => plu.NameFontSize2; set => plu.NameFontSize2 = value; }
        public short NameFontSize3 { get => plu.NameFontSize3; set => plu.NameFontSize3 = value; }
        public short NameFontSize4 { get => plu.NameFontSize4; set => plu.NameFontSize4 = value; }
        public short NameFontSize5 { get => plu.NameFontSize5; set => plu.NameFontSize5 = value; }
        public short NameFontSize6 { get => plu.NameFontSize6; set => plu.NameFontSize6 = value; }
        public short NameFontSize7 { get => plu.NameFontSize7; set => plu.NameFontSize7 = value; }
        public short NameFontSize8 { get => plu.NameFontSize8; set => plu.NameFontSize8 = value; }
        public int ItemCode { get => plu.ItemCode; set => plu.ItemCode = value; }
        public short Pieces { get => plu.Pieces; set => plu.Pieces = value; }
        public int UnitPrice { get => plu.UnitPrice; set => plu.UnitPrice = value; }
        public short Barcode1 { get => plu.Barcode1; set => plu.Barcode1 = value; }
        public short PackTime { get => plu.PackTime; set => plu.PackTime = value; }
        public short PackDate { get => plu.PackDate; set => plu.PackDate = value; }
        public int SellDate { get => plu.SellDate; set => plu.SellDate = value; }
        public short SellTime { get => plu.SellTime; set => plu.SellTime = value; }
        public short PackDateFlag { get => plu.PackDateFlag; set => plu.PackDateFlag = value; }
        public short PackTimeFlag { get => plu.PackTimeFlag; set => plu.PackTimeFlag = value; }
        public short SellDateFlag { get => plu.SellDateFlag; set => plu.SellDateFlag = value; }
        public short SellTimeFlag { get => plu.SellTimeFlag; set => plu.SellTimeFlag = value; }
        public short TraceItemFlag { get => plu.TraceItemFlag; set => plu.TraceItemFlag = value; }
        public short QuatSymbol { get => plu.QuatSymbol; set => plu.QuatSymbol = value; }
        public string Name1 { get => plu.Name1; set => plu.Name1 = value; }
        public string Name2 { get => plu.Name2; set => plu.Name2 = value; }
        public string Name3 { get => plu.Name3; set => plu.Name3 = value; }
        public string Name4 { get => plu.Name4; set => plu.Name4 = value; }
        public string Name5 { get => plu.Name5; set => plu.Name5 = value; }
        public string Name6 { get => plu.Name6; set => plu.Name6 = value; }
        public string Name7 { get => plu.Name7; set => plu.Name7 = value; }
        public string Name8 { get => plu.Name8; set => plu.Name8 = value; }

        private static long Key(int dept, int pluno) => ((long)dept << 32) | (uint)pluno;
        private Scale Find(object sIP) => scales.Find(s => s.IP == Convert.ToString(sIP));
        private IEnumerable<Scale> OpenScales() => scales.Where(s => s.Open);

        // Connecting and disconnecting

        public int Connection(object sIP, int iPort, int iScaleID, int iModel) =>
            Connect(sIP, iPort, iScaleID, iModel, "");
        public int ConnectionEx(object sIP, int iPort, int iScaleID, int iModel, object sVersion) =>
            Connect(sIP, iPort, iScaleID, iModel, sVersion);
        public int ConnectionEx2(object sIP, int iPort, int iScaleID, int iModel, object sVersion, int iDataType) =>
            Connect(sIP, iPort, iScaleID, iModel, sVersion);
        public int ConnectionEx3(string sIP, int iPort, short shScaleID, int iModel, string sVersion, int iDataType) =>
            Connect(sIP, iPort, shScaleID, iModel, sVersion);
        public int ConnectionEx4(string sIP, int iPort, short shScaleID, int iModel, string sVersion, int iDataType,
            short iTCPType) => Connect(sIP, iPort, shScaleID, iModel, sVersion);

        private int Connect(object sIP, int iPort, int iScaleID, int iModel, object sVersion)
        {
            string ip = Convert.ToString(sIP);
            if (ip == "")
            {
                Events?.ErrorEvent(ip, Failed);
                return 0;
            }
            Scale scale = Find(ip);
            if (scale == null)
                scales.Add(scale = new Scale { IP = ip });
            scale.Port = iPort;
            scale.ID = (short)iScaleID;
            scale.Model = iModel;
            scale.Version = Convert.ToString(sVersion);
            scale.Open = true;
            Events?.StateEvent(ip, scale.ID, 1);
            return 1;
        }

        public int DisconnectOne(object sIP)
        {
            Scale scale = Find(sIP);
            if (scale == null || !scale.Open)
                return 0;
            scale.Open = false;
            Events?.StateEvent(scale.IP, scale.ID, 0);
            return 1;
        }

        public int DisconnectOneEx(string sIP, short shScaleID) => DisconnectOne(sIP);
        public int DisconnectAll() => scales.Sum(s => DisconnectOne(s.IP));
        public int GetState() => OpenScales().Count();

        // PLUs and messages: send lists, the scales' memory, receive lists

        public int AddPLU(object vplu)
        {
            Plu item = plu.Copy();
            item.Dept = Convert.ToInt32(vplu);
            pluSend.Add(new KeyValuePair<long, Plu>(Key(item.Dept, item.dwPLU), item));
            return pluSend.Count;
        }

        public int AddMessage(object vMessage)
        {
            msgSend.Add(new KeyValuePair<long, string>(DataNo, Convert.ToString(vMessage)));
            return msgSend.Count;
        }

        public int SendPLU() => Send(pluSend, s => s.PLUs);
        public int SendMSG() => Send(msgSend, s => s.Messages);

        private int Send<T>(List<KeyValuePair<long, T>> list, Func<Scale, SortedDictionary<long, T>> memory)
        {
            if (GetState() == 0)
                return 0;
            foreach (Scale scale in OpenScales())
                foreach (KeyValuePair<long, T> item in list)
                    memory(scale)[item.Key] = item.Value;
            int sent = list.Count;
            list.Clear();
            return sent;
        }

        public int ReadPLU(int idept, int ipluno) =>
            Read(Key(idept, ipluno), s => s.PLUs, PLUData, p => { plu = p.Copy(); return p.Text(idept); });
        public int ReadMSG(int imsgno) => Read(imsgno, s => s.Messages, MessageData, m => m);

        private int Read<T>(long key, Func<Scale, SortedDictionary<long, T>> memory, int dataType, Func<T, string> load)
        {
            Scale scale = OpenScales().FirstOrDefault(s => memory(s).ContainsKey(key));
            string data = scale == null ? "" : load(memory(scale)[key]);
            Scale from = scale ?? OpenScales().FirstOrDefault();
            Events?.RecvEventString(from?.IP ?? "", from?.ID ?? 0, Upload, dataType, scale == null ? Failed : Done, data);
            return scale == null ? 0 : 1;
        }

        public int RecvPLU() => Recv(pluRecv, s => s.PLUs, PLUData);
        public int RecvMSG() => Recv(msgRecv, s => s.Messages, MessageData);

        private int Recv<T>(List<KeyValuePair<long, T>> list, Func<Scale, SortedDictionary<long, T>> memory, int dataType)
        {
            list.Clear();
            foreach (Scale scale in OpenScales())
                list.AddRange(memory(scale));
            if (DataEventEnabled)
                Events?.DataEvent(dataType, list.Count);
            return list.Count;
        }

        public int RecvPLUData(ref object vData)
        {
            if (pluRecv.Count == 0)
                return 0;
            plu = pluRecv[0].Value.Copy();
            pluRecv.RemoveAt(0);
            vData = plu.dwPLU;
            return 1;
        }

        public int RecvMSGData(ref object vData)
        {
            if (msgRecv.Count == 0)
                return 0;
            DataNo = (short)msgRecv[0].Key;
            vData = msgRecv[0].Value;
            msgRecv.RemoveAt(0);
            return 1;
        }

        public int DeletePLU(int deptno, int pluno) => Delete(s => s.PLUs, (k, p) => k == Key(deptno, pluno));
        public int DeleteAllPLU(int deptno, int pluno) => Delete(s => s.PLUs, (k, p) => p.Dept == deptno && p.dwPLU >= pluno);
        public int DeleteMSG(int msgno) => Delete(s => s.Messages, (k, m) => k == msgno);

        private int Delete<T>(Func<Scale, SortedDictionary<long, T>> memory, Func<long, T, bool> match)
        {
            int removed = 0;
            foreach (Scale scale in OpenScales())
                foreach (KeyValuePair<long, T> item in memory(scale).Where(i => match(i.Key, i.Value)).ToList())
                    removed += memory(scale).Remove(item.Key) ? 1 : 0;
            return removed;
        }

        public int GetRMemPLU() => OpenScales().Select(s => PLUCapacity - s.PLUs.Count).FirstOrDefault();
        public int GetRMemDING() => OpenScales().Select(s => MessageCapacity - s.Messages.Count).FirstOrDefault();

        // Sending data

        public int SendDataString(string sIP, short shScaleID, int iModel, string sVersion, int iTransType,
            int iDataType, string sData) => Transfer(sIP, shScaleID, iTransType, iDataType, sData, true);
        public int SendDataBstr(string sIP, short shScaleID, int iModel, string sVersion, int iTransType,
            int iDataType, object vData) => Transfer(sIP, shScaleID, iTransType, iDataType, vData, false);
        public int SendData(object sIP, int iModel, object sVersion, int iTransType, int iDataType, object sData) =>
            Transfer(sIP, 0, iTransType, iDataType, sData, false);
        public int SendDataProperty(object sIP, int iModel, object sVersion, int iTransType, int iDataType) =>
            Transfer(sIP, 0, iTransType, iDataType, plu.Text(0), false);

        private int Transfer(object sIP, short shScaleID, int iTransType, int iDataType, object data, bool asString)
        {
            Scale scale = Find(sIP);
            string ip = Convert.ToString(sIP);
            int result = scale != null && scale.Open ? Done : Failed;
            results[ip + "," + iTransType] = result;
            if (result == Done)
                scale.LastData[iDataType] = data;
            if (asString)
                Events?.RecvEventString(ip, shScaleID, iTransType, iDataType, result, Convert.ToString(data));
            else
                Events?.RecvEvent(sIP, iTransType, iDataType, result, data);
            if (result == Failed)
                Events?.ErrorEvent(ip, Failed);
            return result == Done ? 1 : 0;
        }

        public int GetTransStatus(object vip, int ltype, ref int pResult)
        {
            return results.TryGetValue(Convert.ToString(vip) + "," + ltype, out pResult) ? 1 : 0;
        }

        // Scale info and the control itself

        public int GetScaleInfo() => GetState();

        public int GetScaleInfoData(object vip, ref object vData)
        {
            Scale scale = Find(vip);
            if (scale == null)
                return 0;
            vData = string.Join(",", scale.IP, scale.Port, scale.ID, scale.Model, scale.Version);
            return 1;
        }

        public int GetVersion() => Version;
        public int GetLibVersion() => Version;

        public int Stop()
        {
            int dropped = pluSend.Count + pluRecv.Count + msgSend.Count + msgRecv.Count;
            pluSend.Clear();
            pluRecv.Clear();
            msgSend.Clear();
            msgRecv.Clear();
            return dropped;
        }

        /// <summary>
        /// AboutBox here only writes a line to the console, where an ActiveX control's AboutBox
        /// shows its about dialog box.
        /// </summary>
        public void AboutBox() => Console.WriteLine("CasScale stand-in, version " + Version);
    }
}
