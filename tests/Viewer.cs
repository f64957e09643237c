using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using QuareVik;
using WindowsFormsApplication16;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test: a pty pair from socat (RX end for the program, Peer end for the test), an empty
// settings key, the program's static buffers emptied, and the stand-in engine's output captured.
public class Viewer : IDisposable
{
    public const string Settings = @"Software\DraralinPositionViwer\settings";
    public const BindingFlags Inner = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
    static int Count;
    public string RxPort = "/tmp/viewer-rx" + (++Count) + "-" + Process.GetCurrentProcess().Id;
    public SerialPort Peer;
    public StringWriter Out = new StringWriter();
    Process Socat;
    Form1 Main;

    public Viewer()
    {
        Registry.CurrentUser.DeleteSubKeyTree(Settings, false);
        Form1.PosDataNum = Form1.CmdLineNum = Form1.DataLineNum = Form1.IdNum = Form1.AisNum = Form1.MesgPos = Form1.MesgCount = 0;
        Form4.Loaded = Form5.Loaded = Form7.Loaded = Form8.Loaded = false;
        Socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + RxPort + " pty,raw,echo=0,link=" + RxPort + "p") { UseShellExecute = false });
        for (int i = 0; i < 100 && !(File.Exists(RxPort) && File.Exists(RxPort + "p")); i++) { Thread.Sleep(20); }
        Peer = new SerialPort(RxPort + "p") { ReadTimeout = 3000 };
        Peer.Open();
        Console.SetOut(Out);
    }

    public Form1 Start()
    {
        Main = new Form1();
        Main.Show();
        Pump(300);
        return Main;
    }

    public static void Pump(int ms)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    // The receiver sends TEXT; the driver event hands it to the program's DataReceived handler; timer1 runs.
    public void Send(string text)
    {
        Peer.Write(text);
        SerialPort rx = Field<SerialPort>(Main, "serialPort1");
        for (int i = 0; i < 50 && rx.BytesToRead < text.Length; i++) { Thread.Sleep(20); }
        object args = typeof(SerialDataReceivedEventArgs).GetConstructor(Inner, null, new[] { typeof(SerialData) }, null).Invoke(new object[] { SerialData.Chars });
        typeof(SerialPort).GetMethod("OnDataReceived", Inner, null, new[] { typeof(SerialDataReceivedEventArgs) }, null).Invoke(rx, new[] { args });
        Pump(300);
    }

    public void OpenRx1()
    {
        Main.RxCom1.PortName = RxPort;
        Assert.True(Main.RxCom1.ComPortOpen(true));
    }

    public static T Field<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, Inner).GetValue(o);
    }

    public static void Call(object o, string name, params object[] args)
    {
        Type type = o.GetType();
        while (type.GetMethod(name, Inner) == null) { type = type.BaseType; }
        type.GetMethod(name, Inner).Invoke(o, args);
    }

    public static void Click(Control c)
    {
        Call(c, "OnClick", EventArgs.Empty);
    }

    public void Dispose()
    {
        foreach (Form f in new System.Collections.ArrayList(Application.OpenForms)) { f.Close(); f.Dispose(); }
        Pump(50);
        Peer.Close();
        Socat.Kill();
        Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });
    }
}
