/*
 * Tests the wrapper without a live control. Every member throws until a control is attached, and a
 * multicaster built on a bare wrapper forwards all five events with the wrapper as sender and
 * every argument intact.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AxCASSCALELib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class WrapperTests
{
    [Fact]
    public void WithoutItsControlTheWrapperRefusesEveryCall()
    {
        AxCasScale ax = new AxCasScale();
        // No control was attached, so getters, setters and methods alike throw
        // InvalidActiveXStateException.
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.dwPLU);
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.Name1 = "Apple");
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.SendPLU());
    }

    [Fact]
    public void TheControlsEventsReachTheWrappersEventsWithEveryArgument()
    {
        AxCasScale ax = new AxCasScale();
        // The multicaster only calls the wrapper's Raise methods, so it can stand in for the
        // control's side without any control.
        AxCasScaleEventMulticaster control = new AxCasScaleEventMulticaster(ax);
        object[] vData = { 1, 2 };
        // with no handler attached, nothing throws
        Raise(control, vData);

        // Each event adds one array holding the sender and all its arguments, so both order and
        // values are compared in one assertion.
        List<object> seen = new List<object>();
        ax.ErrorEvent += (s, e) => seen.Add(new object[] { s, e.sIP, e.iErrorCode });
        ax.DataEvent += (s, e) => seen.Add(new object[] { s, e.iDataType, e.iCount });
        ax.RecvEvent += (s, e) => seen.Add(new object[] { s, e.sIP, e.iTransType, e.iDataType, e.iResult, e.vData });
        ax.RecvEventString += (s, e) =>
            seen.Add(new object[] { s, e.sIP, e.shScaleID, e.iTransType, e.iDataType, e.iResult, e.sData });
        ax.StateEvent += (s, e) => seen.Add(new object[] { s, e.sIP, e.shScaleID, e.iState });
        Raise(control, vData);

        Assert.Equal(new object[]
        {
            new object[] { ax, "127.0.0.1", 7 },
            new object[] { ax, 1, 12 },
            new object[] { ax, "127.0.0.2", 3, 1, 1001, vData },
            new object[] { ax, "127.0.0.3", (short)4, 2, 2, 1002, "1,7,Apple,350" },
            new object[] { ax, "127.0.0.4", (short)5, 1 },
        }, seen);
    }

    /// <summary>
    /// Calls each interface method once, in the same order as the expected list.
    /// </summary>
    private static void Raise(AxCasScaleEventMulticaster control, object vData)
    {
        control.ErrorEvent("127.0.0.1", 7);
        control.DataEvent(1, 12);
        control.RecvEvent("127.0.0.2", 3, 1, 1001, vData);
        control.RecvEventString("127.0.0.3", 4, 2, 2, 1002, "1,7,Apple,350");
        control.StateEvent("127.0.0.4", 5, 1);
    }
}
