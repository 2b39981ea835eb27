/*
 * Connects to the scale named by the first argument and queues one PLU per further argument on the
 * control. It sends them in one batch, reads each back by department and PLU number and prints it,
 * then disconnects. Attach must build the wrapper before any handler is added or call is made.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxCASSCALELib;

// Sends PLUs to a CAS scale and reads them back: CasScaleExample <scale ip> <dept>:<plu>:<name>:<unit price> ...
class Program
{
    const int Port = 20304, Model = 0, DataType = 1;
    const short ScaleID = -1;
    const string ScaleVersion = "";

    static int Main(string[] args)
    {
        AxCasScale scale = Attach();
        scale.StateEvent += (s, e) => Console.WriteLine("State of " + e.sIP + ": " + e.iState);
        scale.RecvEventString += (s, e) => Console.WriteLine("Received from " + e.sIP + ": " + e.iResult + " " + e.sData);
        scale.ErrorEvent += (s, e) => Console.WriteLine("Error from '" + e.sIP + "': " + e.iErrorCode);
        scale.AboutBox();

        string ip = args.Length > 0 ? args[0] : "";
        // A return of 0 ends the run with exit code 1 before any PLU is queued.
        if (scale.ConnectionEx3(ip, Port, ScaleID, Model, ScaleVersion, DataType) == 0)
        {
            Console.WriteLine("Connection to '" + ip + "' refused");
            return 1;
        }
        // An argument such as 1:42:Apples:199 gives department 1, PLU 42, name Apples and price
        // 199; a missing or non-numeric field throws below.
        string[][] plus = args.Skip(1).Select(a => a.Split(':')).ToArray();
        foreach (string[] p in plus)
        {
            scale.dwPLU = int.Parse(p[1]);
            scale.Name1 = p[2];
            scale.UnitPrice = int.Parse(p[3]);
            scale.AddPLU(int.Parse(p[0]));
        }
        Console.WriteLine("PLUs sent: " + scale.SendPLU());
        foreach (string[] p in plus)
            if (scale.ReadPLU(int.Parse(p[0]), int.Parse(p[1])) == 1)
                Console.WriteLine("PLU " + scale.dwPLU + ": " + scale.Name1 + " at " + scale.UnitPrice);
        Console.WriteLine("Scales connected: " + scale.GetState() + ", free PLU places: " + scale.GetRMemPLU());
        scale.DisconnectOneEx(ip, ScaleID);
        return 0;
    }

    // The ActiveX site's part, which Mono's AxHost can't play: the control, its interfaces and its events.
    static AxCasScale Attach()
    {
        AxCasScale scale = new AxCasScale();
        CASSCALELib.CasScale control = new CASSCALELib.CasScale();
        // The instance field is set before AttachInterfaces runs, because AttachInterfaces reads
        // it through GetOcx to bind the wrapper's calls to the control.
        typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(scale, control);
        typeof(AxCasScale).GetMethod("AttachInterfaces", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(scale, null);
        // The multicaster turns the control's events into the wrapper's events that Main
        // subscribes to.
        control.Events = new AxCasScaleEventMulticaster(scale);
        return scale;
    }
}
