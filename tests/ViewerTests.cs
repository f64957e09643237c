using System;
using System.Linq;
using System.Reflection;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32;
using QuareVik;
using WindowsFormsApplication16;
using Xunit;

public class ViewerTests : Viewer
{
    const string Position = "addMarker,431000001,139.70,35.60,45,A,#APR/00/0123/0456/045/1\r\n";
    const string ShipData = "changeMarker,431000001,SAMPLE MARU,#ASD/070/JA1234X/0120/020/055/TOKYO BAY / YOKOHAMA\r\n";

    [Fact]
    public void MainWindowOpensOnTheSavedCentre()
    {
        RegistryKey key = Registry.CurrentUser.CreateSubKey(Settings);
        key.SetValue("maplon", "139.1");
        key.SetValue("maplat", "35.2");
        key.SetValue("mapzoom", "9");
        Form1 main = Start();
        Assert.True(main.Visible);
        Assert.Contains("setMap(\"139.1\",\"35.2\",\"9\")", Out.ToString());
    }

    [Fact]
    public void ClosingKeepsPortsPlaceSizeAndMapForTheNextStart()
    {
        Form1 main = Start();
        OpenRx1();
        main.Location = new System.Drawing.Point(40, 30);
        main.Size = new System.Drawing.Size(900, 500);
        Form1.MapLat = "34.5";
        main.Close();
        RegistryKey key = Registry.CurrentUser.OpenSubKey(Settings);
        Assert.Equal(RxPort, key.GetValue("comm1"));
        Assert.Equal(40, key.GetValue("mainposx"));
        Assert.Equal(900, key.GetValue("mainwidth"));
        Assert.Equal("34.5", key.GetValue("maplat"));

        Form1 next = Start();
        Assert.True(next.checkBox1.Checked);
        Assert.Equal(RxPort, next.RxCom1.ComPortName());
        Assert.Equal(new System.Drawing.Point(40, 30), next.Location);
        Assert.Equal(500, next.Size.Height);
    }

    [Fact]
    public void PositionLineGivesAMarkerWithDecodedRemarks()
    {
        Start();
        OpenRx1();
        Send(Position);
        Assert.Contains("addMarker(\"431000001\",\"139.70\",\"35.60\",\"45\",\"A\",\"Navigational status : under way using engine<BR>Speed over ground : 12.3 knots<BR>Course over ground : 45.6 degrees<BR>True heading : 45 degrees<BR>Position accuracy : high (<= 10 m)\")", Out.ToString());
        Assert.Equal(1, Form1.IdNum);
        Assert.Equal("431000001", Form1.ListId[0]);

        Send("addMarker,5,139.8,35.7,0,A,#AP\r\naddMarker,6,139.9,35.8,0,A,#APR/xx/0123\r\n");
        Assert.Contains("addMarker(\"5\",\"139.8\",\"35.7\",\"0\",\"A\",\"#AP\")", Out.ToString());
        Assert.Contains("addMarker(\"6\",\"139.9\",\"35.8\",\"0\",\"A\",\"#APR/xx/0123\")", Out.ToString());
    }

    [Fact]
    public void ShipDataNamesTheMarkerAndANewIdGetsItsStoredName()
    {
        Form1 main = Start();
        OpenRx1();
        Send(ShipData);
        string ship = "\"SAMPLE MARU\",\"\",\"\",\"\",\"Type of ship : Cargo ship<BR>Callsign : JA1234X<BR>Length : 120m<BR>Width : 20m<BR>Draught : 5.5m<BR>Destination : TOKYO BAY / YOKOHAMA\")";
        Assert.Contains("changeMarker(\"431000001\"," + ship, Out.ToString());
        Out.GetStringBuilder().Clear();
        Send(Position);
        Assert.Contains("changeMarker(\"431000001\"," + ship, Out.ToString());
    }

    [Fact] // lines that are no position, ship data or message; full buffers drop lines
    public void OtherLinesAndLinesWithMissingFieldsAreData()
    {
        Form1 main = Start();
        OpenRx1();
        Send("plain data line\r\naddMarker,1,139.7\n\r\nmessage,hello\r\n");
        Assert.Equal("plain data line\r\naddMarker,1,139.7\r\n", main.DataBuff);
        Assert.Equal("message,hello\r\n", main.CommBuff);
        Assert.DoesNotContain("addMarker(", Out.ToString());

        Field<Timer>(main, "timer1").Enabled = false;
        Send(string.Concat(System.Linq.Enumerable.Repeat("x\r\n", Form1.MaxComBuff + 5)));
        Assert.Equal(Form1.MaxComBuff, Form1.DataLineNum);
    }

    [Fact]
    public void LineSplitOverTwoReadsArrivesWhole()
    {
        Start();
        OpenRx1();
        Send(Position.Substring(0, 20));
        Assert.Equal(0, Form1.IdNum);
        Send(Position.Substring(20));
        Assert.Contains("addMarker(\"431000001\",\"139.70\"", Out.ToString());
    }

    [Fact]
    public void NoPortNameOpensNothing()
    {
        ComProc rx = new ComProc { ComPort = new SerialPort() };
        rx.PortName = "";
        Assert.False(rx.ComPortOpen(false));
        rx.PortName = "/tmp/no-such-port";
        Assert.False(rx.ComPortOpen(false));
        Assert.Equal("", rx.ComPortName());
    }

    [Fact]
    public void PortDialogOpensThePortOrPutsTheButtonBackUp()
    {
        Form1 main = Start();
        Answer(f => f.button2.PerformClick());
        Click(main.checkBox1);
        Assert.False(main.checkBox1.Checked);
        Assert.Equal("", main.RxCom1.ComPortName());

        Answer(f => { f.comboBox1.Text = RxPort; f.button1.PerformClick(); });
        Click(main.checkBox1);
        Assert.True(main.checkBox1.Checked);
        Assert.Equal(RxPort, main.RxCom1.ComPortName());
    }

    static void Answer(Action<Form3> answer)
    {
        Timer timer = new Timer { Interval = 200, Enabled = true };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is Form3) { timer.Dispose(); answer((Form3)f); return; }
            }
        };
    }

    [Fact]
    public void CommandWindowShowsReceivedLinesAndSendsTypedOnes()
    {
        Form1 main = Start();
        OpenRx1();
        Send("message,before\r\nbefore data\r\n");
        Call(main, "button7_Click", main, EventArgs.Empty);
        Form2 cmd = main.CmdForm;
        Assert.Equal("RX #1 (" + RxPort + ")", cmd.label1.Text);
        Assert.Equal("RX #2 (Closed)", cmd.label2.Text);
        Send("message,after\r\nafter data\r\n");
        Assert.Equal("message,before\r\nmessage,after\r\n", cmd.textBox2.Text);
        Assert.Equal("before data\r\nafter data\r\n", cmd.textBox3.Text);

        cmd.textBox1.Text = "$POLL";
        Call(cmd.textBox1, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        Assert.Equal("$POLL\r", Peer.ReadLine());
        Assert.Equal("", cmd.textBox1.Text);
    }

    [Fact]
    public void SubMapGetsTheMarkersAndPutsItsButtonUpWhenClosed()
    {
        Form1 main = Start();
        OpenRx1();
        Click(main.checkBox9);
        Pump(300);
        Assert.True(Form4.Loaded);
        Assert.Equal(1, main.SubShow1);
        Send(Position);
        Assert.Equal(2, Out.ToString().Split(new[] { "addMarker(\"431000001\"" }, StringSplitOptions.None).Length - 1);

        Field<Form4>(main, "SubMapForm1").Close();
        Assert.False(Form4.Loaded);
        Assert.False(main.checkBox9.Checked);
        Assert.Equal(0, main.SubShow1);
    }

    [Fact]
    public void QuietMarkersAreLostAfterFiveMinutesAndDeletedAfterTen()
    {
        Start();
        OpenRx1();
        Send(Position + "addMarker,7,139.8,35.7,0,F,\r\n");
        Form1.ListTime[0] = Form1.ListTime[1] = DateTime.Now.AddMinutes(-6);
        Pump(300);
        Assert.Contains("lostMarker(\"431000001\")", Out.ToString());
        Assert.DoesNotContain("lostMarker(\"7\")", Out.ToString());
        Assert.Equal(2, Form1.IdNum);

        Form1.ListTime[0] = Form1.ListTime[1] = DateTime.Now.AddMinutes(-11);
        Pump(600);
        Assert.Contains("deleteMarker(\"431000001\")", Out.ToString());
        Assert.Contains("deleteMarker(\"7\")", Out.ToString());
        Assert.Equal(0, Form1.IdNum);
    }

    [Fact]
    public void RefreshReloadsEveryOpenMapAndEmptiesTheLists()
    {
        Form1 main = Start();
        OpenRx1();
        Click(main.checkBox10);
        Send(Position);
        Out.GetStringBuilder().Clear();
        Field<Button>(main, "button1").PerformClick();
        Assert.Equal(2, Out.ToString().Split(new[] { "navigate " }, StringSplitOptions.None).Length - 1);
        Assert.Equal(0, Form1.IdNum);
    }

    [Fact]
    public void MessageWindowListsMessagesInOrderAndKeepsTheNewest()
    {
        Form1 main = Start();
        OpenRx1();
        Send("message,first\r\n");
        Click(main.checkBox12);
        Send("message,second\r\n");
        ListBox list = Field<Form8>(main, "MsgForm").listBox1;
        Assert.Equal(new object[] { "first", "second" }, list.Items.Cast<object>().ToArray());

        for (int i = 0; i < Form1.MaxMsgBuff; i += 40)
        {
            string some = "";
            for (int j = i; j < i + 40; j++) { some += "message,m" + j + "\r\n"; }
            Send(some);
        }
        Assert.Equal(Form1.MaxMsgBuff, list.Items.Count);
        Assert.Equal("m0", list.Items[0]);
        Assert.Equal("m" + (Form1.MaxMsgBuff - 1), list.Items[Form1.MaxMsgBuff - 1]);
    }

    [Fact]
    public void VersionDialogShowsTitleAndVersion()
    {
        Form1 main = Start();
        string title = null, version = null;
        Timer timer = new Timer { Interval = 200, Enabled = true };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms)
            {
                Form6 dialog = f as Form6;
                if (dialog != null) { timer.Dispose(); title = dialog.label1.Text; version = dialog.label2.Text; dialog.button1.PerformClick(); return; }
            }
        };
        Field<Button>(main, "button4").PerformClick();
        Assert.Equal("QuareVik", title);
        Assert.Equal("Version " + typeof(Form1).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion, version);
    }
}
