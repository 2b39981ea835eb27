/*
 * Drives AxCasScale against an in-process CasScale control and checks return counts, raised events
 * and properties that round-trip through stored records. Attach plants the control in the wrapper
 * by reflection and points the control's events back at the wrapper. Connected additionally
 * records RecvEventString and connects one scale at IP. Each test builds its own wrapper, so
 * nothing is shared between tests.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using AxCASSCALELib;
using CASSCALELib;
using Xunit;

public class JobTests
{
    const string IP = "127.0.0.1";

    // The ActiveX site's part, which Mono's AxHost can't play: the control, its interfaces and its events.
    static AxCasScale Attach()
    {
        AxCasScale ax = new AxCasScale();
        CasScale control = new CasScale();
        // Setting AxHost's private instance field is what lets wrapper members work; without it
        // they throw InvalidActiveXStateException, as WrapperTests shows.
        typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ax, control);
        // Runs only after instance holds the control; it takes no parameters, so Invoke gets null.
        typeof(AxCasScale).GetMethod("AttachInterfaces", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ax, null);
        // Without this multicaster the control has nowhere to raise events, and no wrapper event
        // would fire.
        control.Events = new AxCasScaleEventMulticaster(ax);
        return ax;
    }

    static AxCasScale Connected(List<_DCasScaleEvents_RecvEventStringEvent> received)
    {
        AxCasScale ax = Attach();
        // The handler is attached before connecting so that every string event after setup is
        // captured.
        ax.RecvEventString += (s, e) => received.Add(e);
        ax.ConnectionEx3(IP, 20304, 1, 0, "1.0", CasScale.PLUData);
        return ax;
    }

    /// <summary>
    /// Loads the current-record properties, then AddPLU(dept) queues them; a later SendPLU returns
    /// how many were queued.
    /// </summary>
    static void AddPLU(AxCasScale ax, int dept, int plu, string name, int price)
    {
        ax.dwPLU = plu;
        ax.Name1 = name;
        ax.UnitPrice = price;
        ax.AddPLU(dept);
    }

    [Fact]
    public void ConnectsAndDisconnectsScales()
    {
        AxCasScale ax = Attach();
        List<string> states = new List<string>();
        List<string> errors = new List<string>();
        ax.StateEvent += (s, e) => states.Add(e.sIP + " " + e.shScaleID + " " + e.iState);
        ax.ErrorEvent += (s, e) => errors.Add(e.sIP + " " + e.iErrorCode);

        // An empty IP returns 0 and raises one ErrorEvent with empty sIP and code Failed, which is
        // the lone " Failed" entry expected in errors below; no StateEvent results.
        Assert.Equal(0, ax.Connection("", 20304, 1, 0));
        Assert.Equal(1, ax.Connection("127.0.0.1", 20304, 1, 0));
        Assert.Equal(1, ax.ConnectionEx("127.0.0.2", 20304, 2, 0, "1.0"));
        Assert.Equal(1, ax.ConnectionEx2("127.0.0.3", 20304, 3, 0, "1.0", CasScale.PLUData));
        Assert.Equal(1, ax.ConnectionEx3("127.0.0.4", 20304, 4, 0, "1.0", CasScale.PLUData));
        Assert.Equal(1, ax.ConnectionEx4("127.0.0.5", 20304, 5, 0, "1.0", CasScale.PLUData, 0));
        // Five successful connections, so GetState reports 5.
        Assert.Equal(5, ax.GetState());
        Assert.Equal(1, ax.DisconnectOne("127.0.0.1"));
        // Repeating a disconnect returns 0 and, per the errors list, raises no ErrorEvent.
        Assert.Equal(0, ax.DisconnectOne("127.0.0.1"));
        Assert.Equal(1, ax.DisconnectOneEx("127.0.0.2", 2));
        // Returns 3 for the scales still connected: .3, .4 and .5.
        Assert.Equal(3, ax.DisconnectAll());
        Assert.Equal(0, ax.GetState());

        Assert.Equal(new[] { " " + CasScale.Failed }, errors);
        // Each entry is "ip scaleId state": state 1 on connect and 0 on disconnect, in call order.
        Assert.Equal(new[]
        {
            "127.0.0.1 1 1", "127.0.0.2 2 1", "127.0.0.3 3 1", "127.0.0.4 4 1", "127.0.0.5 5 1",
            "127.0.0.1 1 0", "127.0.0.2 2 0", "127.0.0.3 3 0", "127.0.0.4 4 0", "127.0.0.5 5 0",
        }, states);
    }

    [Fact]
    public void SendsPLUsAndReadsOneBack()
    {
        List<_DCasScaleEvents_RecvEventStringEvent> received = new List<_DCasScaleEvents_RecvEventStringEvent>();
        AxCasScale ax = Connected(received);
        // Pieces is set once and captured by both AddPLU calls; it is reset to 0 so that reading
        // it back as 2 proves ReadPLU restores it from the stored record.
        ax.Pieces = 2;
        AddPLU(ax, 1, 7, "Apple", 350);
        AddPLU(ax, 1, 8, "Pear", 420);
        Assert.Equal(2, ax.SendPLU());

        ax.Pieces = 0;
        Assert.Equal(1, ax.ReadPLU(1, 7));
        Assert.Equal(new object[] { "Apple", 350, (short)2 }, new object[] { ax.Name1, ax.UnitPrice, ax.Pieces });
        Assert.Equal(0, ax.ReadPLU(1, 9));

        // A found PLU gives result 1001 with data "dept,plu,name,price" (here "1,7,Apple,350");
        // the missing PLU 9 gives 1002 with empty data.
        Assert.Equal(new[] { IP + " 1 2 1 1001 1,7,Apple,350", IP + " 1 2 1 1002 " },
            received.ConvertAll(e => string.Join(" ", e.sIP, e.shScaleID, e.iTransType, e.iDataType, e.iResult, e.sData)));
    }

    [Fact]
    public void ReadsAllPLUs()
    {
        AxCasScale ax = Connected(new List<_DCasScaleEvents_RecvEventStringEvent>());
        List<string> dataEvents = new List<string>();
        ax.DataEvent += (s, e) => dataEvents.Add(e.iDataType + " " + e.iCount);
        AddPLU(ax, 1, 7, "Apple", 350);
        AddPLU(ax, 1, 8, "Pear", 420);
        ax.SendPLU();

        Assert.Equal(2, ax.RecvPLU());
        // RecvPLU still returns the count, but DataEvent fires only once DataEventEnabled is true,
        // giving one event "1 2" (data type 1, count 2).
        Assert.Empty(dataEvents);
        ax.DataEventEnabled = true;
        Assert.Equal(2, ax.RecvPLU());
        Assert.Equal(new[] { "1 2" }, dataEvents);

        object vData = null;
        // RecvPLUData steps through the received records in order, putting the PLU number in vData
        // and the name in Name1, and returns 0 once they run out.
        Assert.Equal(1, ax.RecvPLUData(ref vData));
        Assert.Equal(new object[] { 7, "Apple" }, new object[] { vData, ax.Name1 });
        Assert.Equal(1, ax.RecvPLUData(ref vData));
        Assert.Equal(new object[] { 8, "Pear" }, new object[] { vData, ax.Name1 });
        Assert.Equal(0, ax.RecvPLUData(ref vData));
    }

    [Fact]
    public void DeletesPLUs()
    {
        AxCasScale ax = Connected(new List<_DCasScaleEvents_RecvEventStringEvent>());
        AddPLU(ax, 1, 1, "Apple", 350);
        AddPLU(ax, 1, 2, "Pear", 420);
        AddPLU(ax, 1, 3, "Plum", 500);
        AddPLU(ax, 2, 3, "Bread", 200);
        ax.SendPLU();
        // GetRMemPLU reports free slots; PLU 3 in departments 1 and 2 counts as two records, so
        // four are used.
        Assert.Equal(CasScale.PLUCapacity - 4, ax.GetRMemPLU());

        Assert.Equal(1, ax.DeletePLU(1, 1));
        Assert.Equal(0, ax.DeletePLU(1, 1));
        // The test expects the two remaining records of department 1 to be removed, leaving only
        // department 2's PLU 3, so free space becomes capacity minus 1.
        Assert.Equal(2, ax.DeleteAllPLU(1, 2));
        Assert.Equal(CasScale.PLUCapacity - 1, ax.GetRMemPLU());
        Assert.Equal(1, ax.ReadPLU(2, 3));
    }

    [Fact]
    public void SendsReadsAndDeletesMessages()
    {
        List<_DCasScaleEvents_RecvEventStringEvent> received = new List<_DCasScaleEvents_RecvEventStringEvent>();
        AxCasScale ax = Connected(received);
        // DataNo picks the message number that the next AddMessage stores under.
        ax.DataNo = 3;
        ax.AddMessage("Fresh today");
        ax.DataNo = 4;
        ax.AddMessage("Sale");
        Assert.Equal(2, ax.SendMSG());
        Assert.Equal(CasScale.MessageCapacity - 2, ax.GetRMemDING());

        Assert.Equal(1, ax.ReadMSG(3));
        Assert.Equal(0, ax.ReadMSG(5));
        // Message reads carry data type 2: 1001 with the text on a hit, 1002 with empty data for
        // the missing number 5.
        Assert.Equal(new[] { "2 1001 Fresh today", "2 1002 " },
            received.ConvertAll(e => string.Join(" ", e.iDataType, e.iResult, e.sData)));

        Assert.Equal(2, ax.RecvMSG());
        object vData = null;
        Assert.Equal(1, ax.RecvMSGData(ref vData));
        // RecvMSGData returns the text in vData and sets DataNo to that message's number.
        Assert.Equal(new object[] { "Fresh today", (short)3 }, new object[] { vData, ax.DataNo });
        Assert.Equal(1, ax.RecvMSGData(ref vData));
        Assert.Equal(new object[] { "Sale", (short)4 }, new object[] { vData, ax.DataNo });
        Assert.Equal(0, ax.RecvMSGData(ref vData));

        Assert.Equal(1, ax.DeleteMSG(3));
        Assert.Equal(CasScale.MessageCapacity - 1, ax.GetRMemDING());
    }

    [Fact]
    public void SendsDataAndKeepsEachTransfersResult()
    {
        List<_DCasScaleEvents_RecvEventStringEvent> strings = new List<_DCasScaleEvents_RecvEventStringEvent>();
        AxCasScale ax = Connected(strings);
        List<string> received = new List<string>();
        List<string> errors = new List<string>();
        ax.RecvEvent += (s, e) => received.Add(string.Join(" ", e.sIP, e.iTransType, e.iDataType, e.iResult, e.vData));
        ax.ErrorEvent += (s, e) => errors.Add(e.sIP + " " + e.iErrorCode);

        // SendDataString raises RecvEventString; SendData, SendDataBstr and SendDataProperty raise
        // RecvEvent. The expected lists show trans type 3 for Download and 2 for Upload.
        Assert.Equal(1, ax.SendDataString(IP, 1, 0, "1.0", CasScale.Download, CasScale.MessageData, "Fresh today"));
        Assert.Equal(1, ax.SendData(IP, 0, "1.0", CasScale.Download, CasScale.PLUData, "1,7,Apple,350"));
        Assert.Equal(1, ax.SendDataBstr(IP, 1, 0, "1.0", CasScale.Upload, CasScale.PLUData, "1,8,Pear,420"));
        ax.dwPLU = 9;
        ax.Name1 = "Plum";
        ax.UnitPrice = 500;
        // The data is built from the current properties; no department was set, so the record
        // starts with 0 ("0,9,Plum,500").
        Assert.Equal(1, ax.SendDataProperty(IP, 0, "1.0", CasScale.Download, CasScale.PLUData));
        // A send to an unconnected IP returns 0 but still raises RecvEventString with 1002 and an
        // ErrorEvent with code Failed.
        Assert.Equal(0, ax.SendDataString("127.0.0.9", 9, 0, "1.0", CasScale.Download, CasScale.MessageData, "Sale"));

        Assert.Equal(new[] { IP + " 1 3 2 1001 Fresh today", "127.0.0.9 9 3 2 1002 Sale" },
            strings.ConvertAll(e => string.Join(" ", e.sIP, e.shScaleID, e.iTransType, e.iDataType, e.iResult, e.sData)));
        Assert.Equal(new[] { IP + " 3 1 1001 1,7,Apple,350", IP + " 2 1 1001 1,8,Pear,420", IP + " 3 1 1001 0,9,Plum,500" },
            received);
        Assert.Equal(new[] { "127.0.0.9 " + CasScale.Failed }, errors);

        int result = 0;
        Assert.Equal(1, ax.GetTransStatus(IP, CasScale.Upload, ref result));
        Assert.Equal(CasScale.Done, result);
        Assert.Equal(1, ax.GetTransStatus("127.0.0.9", CasScale.Download, ref result));
        Assert.Equal(CasScale.Failed, result);
        Assert.Equal(0, ax.GetTransStatus("127.0.0.9", CasScale.Upload, ref result));
    }

    [Fact]
    public void GivesScaleInfoAndStops()
    {
        AxCasScale ax = Attach();
        ax.ConnectionEx3(IP, 20304, 1, 5, "2.1", CasScale.PLUData);
        Assert.Equal(1, ax.GetScaleInfo());
        object info = null;
        Assert.Equal(1, ax.GetScaleInfoData(IP, ref info));
        // The info string is the connection arguments joined by commas: ip, port, scale ID, 5 and
        // "2.1".
        Assert.Equal(IP + ",20304,1,5,2.1", info);
        Assert.Equal(0, ax.GetScaleInfoData("127.0.0.9", ref info));
        Assert.Equal(CasScale.Version, ax.GetVersion());
        Assert.Equal(CasScale.Version, ax.GetLibVersion());

        ax.AddPLU(1);
        ax.AddMessage("Sale");
        // Stop returns 2 for the queued PLU and message it discards, so the following SendPLU has
        // nothing to send and returns 0.
        Assert.Equal(2, ax.Stop());
        Assert.Equal(0, ax.SendPLU());
    }
}
