// Stand-in for the serial driver's receive event: Mono never raises SerialPort.DataReceived.
// This start runs the position viewer's Main and, while it runs, raises DataReceived for each
// open SerialPort of the program's open forms while bytes wait there, as the Windows driver
// does on a thread of its own. Nothing more.
using System;
using System.Collections;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

static class MonoStart
{
    [STAThread]
    static void Main(string[] args)
    {
        // The program runs in a domain of its own: with its .config (binding redirects), as the
        // entry assembly, and with its settings written when the domain is unloaded.
        AppDomainSetup setup = new AppDomainSetup();
        setup.ApplicationBase = Environment.CurrentDirectory;
        setup.ConfigurationFile = args[0] + ".config";
        AppDomain viewer = AppDomain.CreateDomain(args[0], null, setup);
        viewer.DoCallBack(Start);
        viewer.ExecuteAssembly(args[0]);
        AppDomain.Unload(viewer);
    }

    static void Start()
    {
        new Thread(RaiseDataReceived) { IsBackground = true }.Start();
    }

    static void RaiseDataReceived()
    {
        BindingFlags inner = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", inner, null, new Type[] { typeof(SerialDataReceivedEventArgs) }, null);
        object[] chars = { typeof(SerialDataReceivedEventArgs).GetConstructor(inner, null, new Type[] { typeof(SerialData) }, null).Invoke(new object[] { SerialData.Chars }) };
        while (true)
        {
            Thread.Sleep(50);
            try
            {
                foreach (Form form in new ArrayList(Application.OpenForms))
                {
                    foreach (FieldInfo field in form.GetType().GetFields(inner))
                    {
                        SerialPort port = field.GetValue(form) as SerialPort;
                        if (port != null && port.IsOpen && port.BytesToRead > 0)
                        {
                            raise.Invoke(port, chars);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
            }
        }
    }
}
