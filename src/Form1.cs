/*
 * Main window of a position viewer that reads eight serial receivers and draws their reports as
 * markers on a map page hosted in a WebBrowser. The constructor restores port names, map view and
 * window layouts from the current user's registry key and opens the saved ports. A 250 ms timer
 * drains static line and position buffers that other code fills: it appends text lines to the
 * command window and turns AIS-style remarks into HTML. It then sends marker commands to the main
 * map and any loaded sub-map, and it ages out targets that stop reporting. Closing the form writes
 * every setting back to the same key and closes all ports.
 */
using System;
using System.IO.Ports;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using QuareVik;

namespace WindowsFormsApplication16
{
    [ComVisibleAttribute(true)]
    public partial class Form1 : Form
    {
        /// <summary>
        /// One receiver wrapper per serial port; each is bound to serialPort1 to serialPort8 in the
        /// constructor and driven by that port's DataReceived handler.
        /// </summary>
        public ComProc RxCom1;
        public ComProc RxCom2;
        public ComProc RxCom3;
        public ComProc RxCom4;
        public ComProc RxCom5;
        public ComProc RxCom6;
        public ComProc RxCom7;
        public ComProc RxCom8;

        /// <summary>
        /// Capacities of the static position, line and message arrays; the counters that index them
        /// must stay below these values.
        /// </summary>
        public const int MaxPosBuff = 20;
        public const int MaxComBuff = 20;
        public const int MaxMsgBuff = 200;

        /// <summary>
        /// Lines waiting to be shown in the command window; CmdLineNum counts the valid entries and
        /// the timer resets it to 0 after copying them out.
        /// </summary>
        public static string[] CmdLine = new string[MaxComBuff];
        public static int CmdLineNum = 0;

        /// <summary>
        /// Second text stream, handled exactly like CmdLine but appended to a different text box
        /// and to DataBuff.
        /// </summary>
        public static string[] DataLine = new string[MaxComBuff];
        public static int DataLineNum = 0;

        public static string T61DataWcAnaStr = "";
        /// <summary>
        /// Running logs of every command and data line seen; the timer appends to them on each tick
        /// and nothing in this class trims them.
        /// </summary>
        public string CommBuff = "";
        public string DataBuff = "";

        /// <summary>
        /// Zero-based index of the receiver being configured, set just before the port dialog opens
        /// (0 for RX #1 up to 7 for RX #8).
        /// </summary>
        public int SetComRx;

        /// <summary>
        /// Child windows, each created on demand and replaced with a new instance once it has been
        /// disposed.
        /// </summary>
        public Form2 CmdForm;
        private Form4 SubMapForm1;
        private Form5 SubMapForm2;
        private Form7 SubMapForm3;
        private Form9 ListForm;
        private Form8 MsgForm;
        /// <summary>
        /// Set when the main form loses activation, so the next activation can bring the child
        /// windows forward with it.
        /// </summary>
        bool FormDeActive;

        /// <summary>
        /// Parallel arrays of queued map commands; entry i of every array belongs to the same
        /// report, and PosDataNum counts how many are valid until the timer resets it.
        /// </summary>
        public static string[] PosCommand = new string[MaxPosBuff];
        public static string[] PosDataId = new string[MaxPosBuff];
        public static string[] PosDataLat = new string[MaxPosBuff];
        public static string[] PosDataLon = new string[MaxPosBuff];
        public static string[] PosDataHdg = new string[MaxPosBuff];
        public static string[] PosDataType = new string[MaxPosBuff];
        public static string[] PosDataRmks = new string[MaxPosBuff];
        public static int PosDataNum = 0;

        /// <summary>
        /// MesgBuff holds MaxMsgBuff strings, all set to empty in the constructor so readers never
        /// meet a null slot.
        /// </summary>
        public static string Mesg = "";
        public static string[] MesgBuff = new string[MaxMsgBuff];
        public static int MesgPos = 0;
        public static int MesgCount = 0;

        /// <summary>
        /// Window state seen at the previous SizeChanged, used to detect a restore from minimized.
        /// </summary>
        FormWindowState WindowsStateBuff;
        int FormPosX;
        int FormPosY;
        int FormWidth;
        int FormHeight;
        /// <summary>
        /// 1 when the main window was last maximized, otherwise 0; saved as mainmax and applied on
        /// the next start.
        /// </summary>
        int FormMax;
        /// <summary>
        /// Stays false until the constructor has applied the saved size and position, so the
        /// SizeChanged and Move events fired meanwhile do not overwrite the loaded values.
        /// </summary>
        bool SizeGetEnalbe;

        /// <summary>
        /// Main map view as strings, read from the registry, replaced through MapInfo and passed to
        /// the page's setMap script.
        /// </summary>
        public static string MapLat;
        public static string MapLon;
        public static string MapZoom;

        /// <summary>
        /// Last ten key codes pressed before Enter, newest at index 0 and oldest at index 9.
        /// </summary>
        int[] KeyInput = new int[10];

        /// <summary>
        /// Tracked targets as parallel arrays of up to 1000 entries; only indexes below IdNum are
        /// live, and deletion shifts later entries down so live entries stay contiguous.
        /// </summary>
        public static string[] ListId = new string[1000];
        public static string[] ListType = new string[1000];
        public static string[] ListLon = new string[1000];
        public static string[] ListLat = new string[1000];
        public static string[] ListHdg = new string[1000];
        public static string[] ListRmks = new string[1000];
        /// <summary>
        /// Time of each target's latest report, compared with the current time on each tick to mark
        /// it lost after 5 minutes and delete it after 10.
        /// </summary>
        public static DateTime[] ListTime = new DateTime[1000];
        /// <summary>
        /// 0 while the target is reporting, 1 once it has been marked lost.
        /// </summary>
        public static int[] ListLost = new int[1000];
        public static int IdNum = 0;
        /// <summary>
        /// Set to true whenever the timer handles a queued position entry; this class never sets it
        /// back to false.
        /// </summary>
        public static bool IdRenew = false;

        /// <summary>
        /// Names and remarks learned from changeMarker entries, keyed by ID, so a target that
        /// appears later through addMarker can be labelled at once.
        /// </summary>
        public static string[] AisId = new string[1000];
        public static string[] AisName = new string[1000];
        public static string[] AisRemks = new string[1000];
        public static int AisNum = 0;

        /// <summary>
        /// Saved layout of the first sub-map window; SubShow1 is 1 when it should be reopened at
        /// start and SubMax1 records a maximized state.
        /// </summary>
        public int SubPosX1;
        public int SubPosY1;
        public int SubWidth1;
        public int SubHeight1;
        public int SubMax1;
        public int SubShow1;
        public static string SubLat1;
        public static string SubLon1;
        public static string SubZoom1;

        public int SubPosX2;
        public int SubPosY2;
        public int SubWidth2;
        public int SubHeight2;
        public int SubMax2;
        public int SubShow2;
        public static string SubLat2;
        public static string SubLon2;
        public static string SubZoom2;

        public int SubPosX3;
        public int SubPosY3;
        public int SubWidth3;
        public int SubHeight3;
        public int SubMax3;
        public int SubShow3;
        public static string SubLat3;
        public static string SubLon3;
        public static string SubZoom3;

        public int MsgPosX;
        public int MsgPosY;
        public int MsgWidth;
        public int MsgHeight;
        public int MsgMax;
        public int MsgShow;

        public string[] CommPorts;
        public int CommPortNum;
        public int CommBuad;
        public int CommParity;

        /// <summary>
        /// Builds the controls and receivers, loads the saved settings or defaults, binds and opens
        /// the ports and then loads the map page.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            RxCom1 = new ComProc();
            RxCom2 = new ComProc();
            RxCom3 = new ComProc();
            RxCom4 = new ComProc();
            RxCom5 = new ComProc();
            RxCom6 = new ComProc();
            RxCom7 = new ComProc();
            RxCom8 = new ComProc();

            // OpenSubKey returns null when the key does not exist yet, such as on a first run, and
            // the else branch then applies the same defaults directly.
            RegistryKey rKey = Registry.CurrentUser.OpenSubKey(@"Software\DraralinPositionViwer\settings");
            if (rKey != null)
            {
                // An empty port name is stored for a receiver that had no port, and it is also the
                // value a missing entry falls back to.
                RxCom1.PortName = (string)rKey.GetValue("comm1", "");
                RxCom2.PortName = (string)rKey.GetValue("comm2", "");
                RxCom3.PortName = (string)rKey.GetValue("comm3", "");
                RxCom4.PortName = (string)rKey.GetValue("comm4", "");
                RxCom5.PortName = (string)rKey.GetValue("comm5", "");
                RxCom6.PortName = (string)rKey.GetValue("comm6", "");
                RxCom7.PortName = (string)rKey.GetValue("comm7", "");
                RxCom8.PortName = (string)rKey.GetValue("comm8", "");

                MapLat = (string)rKey.GetValue("maplat", "35.3622222");
                MapLon = (string)rKey.GetValue("maplon", "138.7313889");
                MapZoom = (string)rKey.GetValue("mapzoom", "5");

                // These casts expect the values to be stored as DWORDs, which is how FormClosing
                // writes them with SetValue on an int.
                FormPosX = (int)rKey.GetValue("mainposx", 0);
                FormPosY = (int)rKey.GetValue("mainposy", 0);
                FormWidth = (int)rKey.GetValue("mainwidth", 1000);
                FormHeight = (int)rKey.GetValue("mainheight", 600);
                FormMax = (int)rKey.GetValue("mainmax", 0);

                SubLat1 = (string)rKey.GetValue("sublat1", "0.0");
                SubLon1 = (string)rKey.GetValue("sublon1", "0.0");
                SubZoom1 = (string)rKey.GetValue("subzoom1", "N/A");

                SubPosX1 = (int)rKey.GetValue("subposx1", 0);
                SubPosY1 = (int)rKey.GetValue("subposy1", 0);
                SubWidth1 = (int)rKey.GetValue("subwidth1", 800);
                SubHeight1 = (int)rKey.GetValue("subheight1", 500);
                SubShow1 = (int)rKey.GetValue("subshow1", 0);
                SubMax1 = (int)rKey.GetValue("submax1", 0);

                SubLat2 = (string)rKey.GetValue("sublat2", "0.0");
                SubLon2 = (string)rKey.GetValue("sublon2", "0.0");
                SubZoom2 = (string)rKey.GetValue("subzoom2", "N/A");

                SubPosX2 = (int)rKey.GetValue("subposx2", 0);
                SubPosY2 = (int)rKey.GetValue("subposy2", 0);
                SubWidth2 = (int)rKey.GetValue("subwidth2", 800);
                SubHeight2 = (int)rKey.GetValue("subheight2", 500);
                SubShow2 = (int)rKey.GetValue("subshow2", 0);
                SubMax2 = (int)rKey.GetValue("submax2", 0);

                SubLat3 = (string)rKey.GetValue("sublat3", "0.0");
                SubLon3 = (string)rKey.GetValue("sublon3", "0.0");
                SubZoom3 = (string)rKey.GetValue("subzoom3", "N/A");

                SubPosX3 = (int)rKey.GetValue("subposx3", 0);
                SubPosY3 = (int)rKey.GetValue("subposy3", 0);
                SubWidth3 = (int)rKey.GetValue("subwidth3", 800);
                SubHeight3 = (int)rKey.GetValue("subheight3", 500);
                SubShow3 = (int)rKey.GetValue("subshow3", 0);
                SubMax3 = (int)rKey.GetValue("submax3", 0);

                MsgPosX = (int)rKey.GetValue("Msgposx", 0);
                MsgPosY = (int)rKey.GetValue("Msgposy", 0);
                MsgWidth = (int)rKey.GetValue("Msgwidth", 600);
                MsgHeight = (int)rKey.GetValue("Msgheight", 250);
                MsgShow = (int)rKey.GetValue("Msgshow", 0);
                MsgMax = (int)rKey.GetValue("Msgmax", 0);
                
                // A position beyond the primary screen's width or height is reset to 0 so the
                // window does not open out of sight; for example a saved X of 3000 on a 1920-wide
                // screen becomes 0.
                if (FormPosX > Screen.PrimaryScreen.Bounds.Width)
                {
                    FormPosX = 0;
                }
                if (FormPosY > Screen.PrimaryScreen.Bounds.Height)
                {
                    FormPosY = 0;
                }
                // A stored size of 0 falls back to the default so the window never opens
                // collapsed.
                if (FormWidth == 0) { FormWidth = 1000; }
                if (FormHeight == 0) { FormHeight = 600; }
                // WindowState is set before Size and Location, so the normal bounds still come
                // from the saved values and take effect when the window is restored.
                if (FormMax == 1) { WindowState = FormWindowState.Maximized; }
                Size = new System.Drawing.Size(FormWidth, FormHeight);
                // Manual start position is required, or Windows Forms would ignore the Location
                // set next.
                StartPosition = FormStartPosition.Manual;
                Location = new System.Drawing.Point(FormPosX, FormPosY);

                if (SubPosX1 > Screen.PrimaryScreen.Bounds.Width)
                {
                    SubPosX1 = 0;
                }
                if (SubPosY1 > Screen.PrimaryScreen.Bounds.Height)
                {
                    SubPosY1 = 0;
                }
                if (SubWidth1 == 0) { SubWidth1 = 800; }
                if (SubHeight1 == 0) { SubHeight1 = 500; }

                if (SubPosX2 > Screen.PrimaryScreen.Bounds.Width)
                {
                    SubPosX2 = 0;
                }
                if (SubPosY2 > Screen.PrimaryScreen.Bounds.Height)
                {
                    SubPosY2 = 0;
                }
                if (SubWidth2 == 0) { SubWidth2 = 800; }
                if (SubHeight2 == 0) { SubHeight2 = 500; }

                if (SubPosX3 > Screen.PrimaryScreen.Bounds.Width)
                {
                    SubPosX3 = 0;
                }
                if (SubPosY3 > Screen.PrimaryScreen.Bounds.Height)
                {
                    SubPosY3 = 0;
                }
                if (SubWidth3 == 0) { SubWidth3 = 800; }
                if (SubHeight3 == 0) { SubHeight3 = 500; }

                if (MsgPosX > Screen.PrimaryScreen.Bounds.Width)
                {
                    MsgPosX = 0;
                }
                if (MsgPosY > Screen.PrimaryScreen.Bounds.Height)
                {
                    MsgPosY = 0;
                }
                if (MsgWidth == 0) { MsgWidth = 600; }
                if (MsgHeight == 0) { MsgHeight = 250; }

                // A map centre saved as the text NaN is replaced with the default so setMap never
                // gets a non-number.
                if (MapLat == "NaN") { MapLat = "35.3622222"; }
                if (MapLon == "NaN") { MapLon = "138.7313889"; }

                if (SubLat1 == "NaN") { SubLat1 = "0.0"; }
                if (SubLon1 == "NaN") { SubLon1 = "0.0"; }
                if (SubLat2 == "NaN") { SubLat2 = "0.0"; }
                if (SubLon2 == "NaN") { SubLon2 = "0.0"; }
                if (SubLat3 == "NaN") { SubLat3 = "0.0"; }
                if (SubLon3 == "NaN") { SubLon3 = "0.0"; }
                rKey.Close();

            }
            else
            {
                RxCom1.PortName = "";
                RxCom2.PortName = "";
                RxCom3.PortName = "";
                RxCom4.PortName = "";
                RxCom5.PortName = "";
                RxCom6.PortName = "";
                RxCom7.PortName = "";
                RxCom8.PortName = "";

                MapLat = "35.3622222";
                MapLon = "138.7313889";
                MapZoom = "5";

                FormPosX = 0;
                FormPosY = 0;
                FormWidth = 1000;
                FormHeight = 600;
                FormMax = 0;

                SubLat1 = "0.0";
                SubLon1 = "0.0";
                SubZoom1 = "N/A";

                SubPosX1 = 0;
                SubPosY1 = 0;
                SubWidth1 = 800;
                SubHeight1 = 500;
                SubShow1 = 0;
                SubMax1 = 0;

                SubLat2 = "0.0";
                SubLon2 = "0.0";
                SubZoom2 = "N/A";

                SubPosX2 = 0;
                SubPosY2 = 0;
                SubWidth2 = 800;
                SubHeight2 = 500;
                SubShow2 = 0;
                SubMax2 = 0;

                SubLat3 = "0.0";
                SubLon3 = "0.0";
                SubZoom3 = "N/A";

                SubPosX3 = 0;
                SubPosY3 = 0;
                SubWidth3 = 800;
                SubHeight3 = 500;
                SubShow3 = 0;
                SubMax3 = 0;

                MsgPosX = 0;
                MsgPosY = 0;
                MsgWidth = 600;
                MsgHeight = 250;
                MsgShow = 0;
                MsgMax = 0;

                StartPosition = FormStartPosition.Manual;
                Location = new System.Drawing.Point(0, 0);
                Size = new System.Drawing.Size(1000, 600);
            }
            // From here on, size and move events record the window geometry into the fields saved
            // at close.
            SizeGetEnalbe = true;

            // Ports must be attached before ComPortOpen is called, because the wrappers were
            // created without them.
            RxCom1.ComPort = serialPort1;
            RxCom2.ComPort = serialPort2;
            RxCom3.ComPort = serialPort3;
            RxCom4.ComPort = serialPort4;
            RxCom5.ComPort = serialPort5;
            RxCom6.ComPort = serialPort6;
            RxCom7.ComPort = serialPort7;
            RxCom8.ComPort = serialPort8;

            // Each RX button is pressed or released according to the bool that ComPortOpen returns
            // for that receiver.
            checkBox1.Checked = RxCom1.ComPortOpen(false);
            checkBox2.Checked = RxCom2.ComPortOpen(false);
            checkBox3.Checked = RxCom3.ComPortOpen(false);
            checkBox4.Checked = RxCom4.ComPortOpen(false);
            checkBox5.Checked = RxCom5.ComPortOpen(false);
            checkBox6.Checked = RxCom6.ComPortOpen(false);
            checkBox7.Checked = RxCom7.ComPortOpen(false);
            checkBox8.Checked = RxCom8.ComPortOpen(false);

            for (int i = 0; i < MaxMsgBuff; i++)
            {
                MesgBuff[i] = "";
            }

            // Exposing this form to the page lets its script call the public methods here, such as
            // MapInfo; the page is loaded from map_cs.html in the current directory, and
            // DocumentCompleted then applies the saved view.
            webBrowser1.ObjectForScripting = this;
            webBrowser1.Navigate(Environment.CurrentDirectory + @"\map_cs.html");

        }

        /// <summary>
        /// DataReceived runs on a thread pool thread rather than the UI thread, so the receive work
        /// is passed to the wrapper and no control is touched here.
        /// </summary>
        private void serialPort5_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            RxCom5.CommDataRx();
        }

        private void serialPort6_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            RxCom6.CommDataRx();
        }

        private void serialPort7_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            RxCom7.CommDataRx();
        }

        private void serialPort8_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            RxCom8.CommDataRx();
        }

        /// <summary>
        /// The Click event fires after the checked state has already toggled, so Checked tells
        /// which way the button went: pressed opens the port dialog for receiver index 4 and
        /// released closes RX #5.
        /// </summary>
        private void checkBox5_Click(object sender, EventArgs e)
        {
            if(checkBox5.Checked == true){
                SetComRx = 4;
                // Form3 gets this form and is shown modally, so SetComRx is still 4 while it runs;
                // the label afterwards shows whatever port name RxCom5 then holds.
                Form3 frm_setcom = new Form3(this);
                frm_setcom.ShowDialog();
                frm_setcom.Dispose();
                // The command window may never have been opened or may already be closed, so it is
                // only updated while it exists and is not disposed.
                if (CmdForm != null && !(CmdForm.IsDisposed))
                {
                    CmdForm.textBox8.Enabled = true;
                    CmdForm.label5.Text = "RX #5 ("+RxCom5.PortName+")";
                }
            }else{
                // Clearing the port name as well as closing means the next close writes an empty
                // comm5 value to the registry.
                RxCom5.ComPortClose();
                RxCom5.PortName = "";
                if (CmdForm != null && !(CmdForm.IsDisposed))
                {
                    CmdForm.textBox8.Enabled = false;
                    CmdForm.label5.Text = "RX #5 (Closed)";
                }
            }
        }

        private void checkBox6_Click(object sender, EventArgs e)
        {
            if (checkBox6.Checked == true)
            {
                SetComRx = 5;
                Form3 frm_setcom = new Form3(this);
                frm_setcom.ShowDialog();
                frm_setcom.Dispose();
                if (CmdForm != null && !(CmdForm.IsDisposed))
                {
                    CmdForm.textBox9.Enabled = true;
                    CmdForm.label6.Text = "RX #6 (" + RxCom6.PortName + ")";
                }
            }
            else
            {
                RxCom6.ComPortClose();
                RxCom6.PortName = "";
                if (CmdForm != null && !(CmdForm.IsDisposed))
                {
                    CmdForm.textBox9.Enabled = false;
                    CmdForm.label6.Text = "RX #6 (Closed)";
                }
            }
        }

        private void checkBox7_Click(object sender, EventArgs e)
        {
            if (checkBox7.Checked == true)
            {
                SetComRx = 6;
                Form3 frm_setcom = new Form3(this);
                frm_setcom.ShowDialog();
                frm_setcom.Dispose();
                if (CmdForm != null && !(CmdForm.IsDisposed))
                {
                    CmdForm.textBox10.Enabled = true;
                    CmdForm.label7.Text = "RX #7 (" + RxCom7.PortName + ")";
                }
            }
            else
            {
                RxCom7.ComPortClose();
                RxCom7.PortName = "";
                if (CmdForm != null && !(CmdForm.IsDisposed))
                {
                    CmdForm.textBox10.Enabled = false;
                    CmdForm.label7.Text = "RX #7 (Closed)";
                }
            }
        }

        private void checkBox8_Click(object sender, EventArgs e)
        {
            if (checkBox8.Checked == true)
            {
                SetComRx = 7;
                Form3 frm_setcom = new Form3(this);
                frm_setcom.ShowDialog();
                frm_setcom.Dispose();
                if (CmdForm != null && !(CmdForm.IsDisposed))
                {
                    CmdForm.textBox11.Enabled = true;
                    CmdForm.label8.Text = "RX #8 (" + RxCom8.PortName + ")";
                }
            }
            else
            {
                RxCom8.ComPortClose();
                RxCom8.PortName = "";
                if (CmdForm != null && !(CmdForm.IsDisposed))
                {
                    CmdForm.textBox11.Enabled = false;
                    CmdForm.label8.Text = "RX #8 (Closed)";
                }
            }
        }

        /// <summary>
        /// Pressing the button opens or focuses sub-map 1, and releasing it closes that window.
        /// </summary>
        private void checkBox9_Click(object sender, EventArgs e)
        {
            if (checkBox9.Checked)
            {
                SubMapShow1();
            }
            else
            {
                SubMapClose1();
            }
        }

        /// <summary>
        /// Saves all settings to the registry and closes every port; sub-maps flagged as shown are
        /// asked first to run their page's sendMapInfo script.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (SubShow1 == 1)
            {
                SubMapForm1.webBrowser1.Document.InvokeScript("sendMapInfo");
            }
            if (SubShow2 == 1)
            {
                SubMapForm2.webBrowser1.Document.InvokeScript("sendMapInfo");
            }
            if (SubShow3 == 1)
            {
                SubMapForm3.webBrowser1.Document.InvokeScript("sendMapInfo");
            }

            // CreateSubKey opens the key for writing and creates it on a first run.
            RegistryKey rKey = Registry.CurrentUser.CreateSubKey(@"Software\DraralinPositionViwer\settings");
            if (rKey != null)
            {
                // Port names come from ComPortName on each receiver, not from the PortName fields
                // read at start.
                rKey.SetValue("comm1", RxCom1.ComPortName());
                rKey.SetValue("comm2", RxCom2.ComPortName());
                rKey.SetValue("comm3", RxCom3.ComPortName());
                rKey.SetValue("comm4", RxCom4.ComPortName());
                rKey.SetValue("comm5", RxCom5.ComPortName());
                rKey.SetValue("comm6", RxCom6.ComPortName());
                rKey.SetValue("comm7", RxCom7.ComPortName());
                rKey.SetValue("comm8", RxCom8.ComPortName());

                // sendMapInfo runs before the map values are written, so any update it makes
                // through the public MapInfo method is saved in this same pass.
                webBrowser1.Document.InvokeScript("sendMapInfo");

                rKey.SetValue("mainposx", FormPosX);
                rKey.SetValue("mainposy", FormPosY);
                rKey.SetValue("mainwidth", FormWidth);
                rKey.SetValue("mainheight", FormHeight);
                rKey.SetValue("mainmax", FormMax);
                rKey.SetValue("maplat", MapLat);
                rKey.SetValue("maplon", MapLon);
                rKey.SetValue("mapzoom", MapZoom);

                rKey.SetValue("subposx1", SubPosX1);
                rKey.SetValue("subposy1", SubPosY1);
                rKey.SetValue("subwidth1", SubWidth1);
                rKey.SetValue("subheight1", SubHeight1);
                rKey.SetValue("subshow1", SubShow1);
                rKey.SetValue("sublat1", SubLat1);
                rKey.SetValue("sublon1", SubLon1);
                rKey.SetValue("subzoom1", SubZoom1);
                rKey.SetValue("submax1", SubMax1);

                rKey.SetValue("subposx2", SubPosX2);
                rKey.SetValue("subposy2", SubPosY2);
                rKey.SetValue("subwidth2", SubWidth2);
                rKey.SetValue("subheight2", SubHeight2);
                rKey.SetValue("subshow2", SubShow2);
                rKey.SetValue("sublat2", SubLat2);
                rKey.SetValue("sublon2", SubLon2);
                rKey.SetValue("subzoom2", SubZoom2);
                rKey.SetValue("submax2", SubMax2);

                rKey.SetValue("subposx3", SubPosX3);
                rKey.SetValue("subposy3", SubPosY3);
                rKey.SetValue("subwidth3", SubWidth3);
                rKey.SetValue("subheight3", SubHeight3);
                rKey.SetValue("subshow3", SubShow3);
                rKey.SetValue("sublat3", SubLat3);
                rKey.SetValue("sublon3", SubLon3);
                rKey.SetValue("subzoom3", SubZoom3);
                rKey.SetValue("submax3", SubMax3);

                rKey.SetValue("Msgposx", MsgPosX);
                rKey.SetValue("Msgposy", MsgPosY);
                rKey.SetValue("Msgwidth", MsgWidth);
                rKey.SetValue("Msgheight", MsgHeight);
                rKey.SetValue("Msgshow", MsgShow);
                rKey.SetValue("Msgmax", MsgMax);
                rKey.Close();

            }
            // Ports are closed after the settings are saved, so the names read above reflect the
            // ports as they were while the form was open.
            RxCom1.ComPortClose();
            RxCom2.ComPortClose();
            RxCom3.ComPortClose();
            RxCom4.ComPortClose();
            RxCom5.ComPortClose();
            RxCom6.ComPortClose();
            RxCom7.ComPortClose();
            RxCom8.ComPortClose();
        }

        private void button5_Click(object sender, EventArgs e)
        {
        }

        private void button6_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same open/close toggle as checkBox9, for sub-map 2.
        /// </summary>
        private void checkBox10_Click(object sender, EventArgs e)
        {
            if (checkBox10.Checked)
            {
                SubMapShow2();
            }
            else
            {
                SubMapClose2();
            }
        }

        /// <summary>
        /// Same open/close toggle as checkBox9, for sub-map 3.
        /// </summary>
        private void checkBox11_Click(object sender, EventArgs e)
        {
            if (checkBox11.Checked)
            {
                SubMapShow3();
            }
            else
            {
                SubMapClose3();
            }
        }

        /// <summary>
        /// Watches typed keys for a fixed eight-key sequence followed by Enter, which shows or
        /// hides the hidden Command button; KeyPreview on the form lets it see keys even while a
        /// child control has focus.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter; it ends the sequence whether or not it matched.
            if (e.KeyValue == '\x000D') // CR Keyboard input
            {
                // KeyInput[0] is the latest key, so KeyInput[7] must be the first of the eight
                // keys typed before Enter.
                if (KeyInput[7] == 0x43 && KeyInput[6] == 0x4D && KeyInput[5] == 0x44 && KeyInput[4] == 0xDC && KeyInput[3] == 0x36 && KeyInput[2] == 0x36 && KeyInput[1] == 0x35 && KeyInput[0] == 0x34)
                {
                    button7.Visible = !button7.Visible;
                }
                // The buffer is cleared after every Enter, so a sequence only matches when typed
                // fresh since the last Enter.
                for (int i = 0; i < 10; i++)
                {
                    KeyInput[i] = 0;
                }
            }
            else
            {
                // Shifts the history one place older, dropping the oldest code at index 9, then
                // stores the new key at index 0; for example after typing A then B, index 1 holds
                // A and index 0 holds B.
                for (int i = 0; i < 9; i++)
                {
                    KeyInput[9 - i] = KeyInput[8 - i];
                }
                KeyInput[0] = e.KeyValue;
            }
        }

        /// <summary>
        /// Opens the command window once and only focuses it on later calls, so at most one live
        /// instance exists.
        /// </summary>
        private void CommDispShow()
        {
            if (CmdForm == null || CmdForm.IsDisposed)
            {
                CmdForm = new Form2(this);
                CmdForm.Show();
            }
            else
            {
                CmdForm.Focus();
            }
        }

        /// <summary>
        /// Same open/close toggle as the sub-map buttons, for the message window.
        /// </summary>
        private void checkBox12_Click(object sender, EventArgs e)
        {
            if (checkBox12.Checked)
            {
                MsgDsipShow();
            }
            else
            {
                MsgDsipClose();
            }
        }

        /// <summary>
        /// Creates the message window when none exists or the last one was disposed, otherwise only
        /// focuses it.
        /// </summary>
        private void MsgDsipShow()
        {
            if (MsgForm == null || MsgForm.IsDisposed)
            {
                MsgForm = new QuareVik.Form8(this);
                MsgForm.Show();
            }
            else
            {
                MsgForm.Focus();
            }
        }

        private void Form1_Deactivate(object sender, EventArgs e)
        {
            FormDeActive = true;
        }
        /// <summary>
        /// Closing a shown modeless form disposes it, so the next MsgDsipShow builds a new one.
        /// </summary>
        private void MsgDsipClose()
        {
            if (MsgForm != null && !MsgForm.IsDisposed)
            {
                MsgForm.Close();
            }
        }

        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            RxCom1.CommDataRx();
        }
        private void serialPort2_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            RxCom2.CommDataRx();
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs once the main window is visible and reopens each child window whose show flag was
        /// saved as 1, setting its button to match so the toggles reflect the windows.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            if (SubShow1 == 1)
            {
                SubMapShow1();
                checkBox9.Checked = true;
            }
            else
            {
                checkBox9.Checked = false;
            }
            if (SubShow2 == 1)
            {
                SubMapShow2();
                checkBox10.Checked = true;
            }
            else
            {
                checkBox10.Checked = false;
            }
            if (SubShow3 == 1)
            {
                SubMapShow3();
                checkBox11.Checked = true;
            }
            else
            {
                checkBox11.Checked = false;
            }
            if (MsgShow == 1)
            {
                MsgDsipShow();
                checkBox12.Checked = true;
            }
            else
            {
                checkBox12.Checked = false;
            }
            // Activates the main form last so it keeps focus over the child windows just opened.
            Select();
        }

        /// <summary>
        /// Shows the version dialog modally, owned by this form, and disposes it straight away
        /// because ShowDialog does not.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            Form6 frm_version = new Form6();
            frm_version.ShowDialog(this);
            frm_version.Dispose();

        }

        private void serialPort3_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            RxCom3.CommDataRx();
        }

        private void serialPort4_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            RxCom4.CommDataRx();
        }
        /// <summary>
        /// Public so page script can reach it through ObjectForScripting; it replaces the stored
        /// main map view, which FormClosing later saves.
        /// </summary>
        public void MapInfo(string lat, string lon, string zoom)
        {
            MapLat = lat;
            MapLon = lon;
            MapZoom = zoom;
        }

        /// <summary>
        /// Records whether the window is maximized and its normal size, and minimizes or restores
        /// the loaded child windows together with the main window.
        /// </summary>
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            if (SizeGetEnalbe) {
                if (WindowState == FormWindowState.Maximized)
                {
                    FormMax = 1;
                }
                else if (WindowState == FormWindowState.Minimized)
                {
                    FormMax = 0;
                    // Each child is only touched while its form class reports Loaded, so a closed
                    // sub-map or message window is left alone.
                    if (Form4.Loaded == true) { SubMapForm1.WindowState = FormWindowState.Minimized; }
                    if (Form5.Loaded == true) { SubMapForm2.WindowState = FormWindowState.Minimized; }
                    if (Form7.Loaded == true) { SubMapForm3.WindowState = FormWindowState.Minimized; }
                    if (Form8.Loaded == true) { MsgForm.WindowState = FormWindowState.Minimized; }
                }
                else if (WindowState == FormWindowState.Normal)
                {
                    // Children are restored only when the main window comes back from minimized,
                    // not on an ordinary resize of a normal window.
                    if (WindowsStateBuff == FormWindowState.Minimized)
                    {
                      if (Form4.Loaded == true) { SubMapForm1.WindowState = FormWindowState.Normal; }
                      if (Form5.Loaded == true) { SubMapForm2.WindowState = FormWindowState.Normal; }
                      if (Form7.Loaded == true) { SubMapForm3.WindowState = FormWindowState.Normal; }
                      if (Form8.Loaded == true) { MsgForm.WindowState = FormWindowState.Normal; }
                    }
                    // The size is taken only in the Normal state, so maximizing does not overwrite
                    // the size saved for the next start.
                    FormWidth = Size.Width;
                    FormHeight = Size.Height;
                    FormMax = 0;
                }
                // Stored after every change so the next event can tell where the window came from.
                WindowsStateBuff = WindowState;
            }
        }

        /// <summary>
        /// Records the top-left corner only while the window is in the Normal state; a minimized
        /// window reports an off-screen location that must not be saved.
        /// </summary>
        private void Form1_Move(object sender, EventArgs e)
        {
            if (SizeGetEnalbe) {
                if (WindowState == FormWindowState.Maximized)
                {
                    FormMax = 1;
                }
                else if (WindowState == FormWindowState.Minimized)
                {
                    FormMax = 0;
                }
                else
                {
                    FormPosX = Location.X;
                    FormPosY = Location.Y;
                    FormMax = 0;
                }
            }
        }

        /// <summary>
        /// Every 250 ms this copies queued text lines out, applies queued map commands to all
        /// loaded maps, and expires silent targets; it runs on the UI thread, so it can touch the
        /// controls and page scripts directly.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //
            // コマンド受信表示
            //
            if (CmdForm != null && !CmdForm.IsDisposed)
            {
                // Lines are shown only while the command window exists, but are always added to
                // the logs below, so the logs stay complete even with no window open.
                for (int i = 0; i < CmdLineNum; i++)
                {
                    CmdForm.textBox2.AppendText(Form1.CmdLine[i] + "\r\n");
                }
                for (int i = 0; i < DataLineNum; i++)
                {
                    CmdForm.textBox3.AppendText(Form1.DataLine[i] + "\r\n");
                }
            }
            for (int i = 0; i < CmdLineNum; i++)
            {
                CommBuff = CommBuff + Form1.CmdLine[i] + "\r\n";
            }
            for (int i = 0; i < DataLineNum; i++)
            {
                DataBuff = DataBuff + Form1.DataLine[i] + "\r\n";
            }
            // Both counters are reset each tick, so every queued line is handled once.
            CmdLineNum = 0;
            DataLineNum = 0;

            //
            // 位置情報のマーカー指示
            //
            for (int i = 0; i < PosDataNum; i++)
            {
                // A remark starting with #APR/ or #ASD/ is rewritten into HTML lines joined with
                // <BR>; any other remark, including an empty one, is passed on unchanged.
                try
                {
                    if (PosDataRmks[i].Length > 0)
                    {
                        if (PosDataRmks[i].Substring(0, 5) == "#APR/")
                        {
                            string[] navistatus = { "under way using engine", "at anchor", "not under command", "restricted maneuverability", "constrained by her draught", "moored", "aground", "engaged in fishing", "under way sailing", "reserved", "reserved", "power-driven vessel towing astern", "power-driven vessel pushing ahead or towing alongside", "reserved", "AIS-SART (active), MOB-AIS, EPIRB-AIS", "default"};
                            string temp;
                            temp = "";
                            // The #APR/ layout has fixed columns: status at 5-6, speed digits at
                            // 8-11, course at 13-16, heading at 18-20 and the accuracy flag at 22.
                            int buff = int.Parse(PosDataRmks[i].Substring(5, 2));
                            // Only codes 0 to 15 have a text; a larger code adds no status line.
                            if (buff < 16)
                            {
                                temp = temp + "Navigational status : " + navistatus[buff]+"<BR>";
                            }
                            // Three whole digits plus a tenth digit; for example 012 and 5 give 12
                            // + 0.5 = 12.5 knots, and 102.3 and 102.2 get their own wording.
                            double buff2 = double.Parse(PosDataRmks[i].Substring(8, 3)) + double.Parse(PosDataRmks[i].Substring(11, 1)) * 0.1;
                            if (buff2 == 102.3)
                            {
                                temp = temp + "Speed over ground : not available<BR>";
                            }
                            else if (buff2 == 102.2)
                            {
                                temp = temp + "Speed over ground : 102.2 knots or higher<BR>";
                            }
                            else
                            {
                                temp = temp + "Speed over ground : " + buff2.ToString("0.0") + " knots<BR>";
                            }
                            buff2 = double.Parse(PosDataRmks[i].Substring(13, 3)) + double.Parse(PosDataRmks[i].Substring(16, 1)) * 0.1;
                            // A course of 360.0 or more is treated as not available; for example
                            // 360 and 0 give 360.0.
                            if (buff2 >= 360)
                            {
                                temp = temp + "Course over ground : not available<BR>";
                            }
                            else
                            {
                                temp = temp + "Course over ground : " + buff2.ToString("0.0") + " degrees<BR>";
                            }
                            // Heading is whole degrees; 360 or more reads as not available.
                            buff = int.Parse(PosDataRmks[i].Substring(18, 3));
                            if (buff >= 360)
                            {
                                temp = temp+ "True heading : not available<BR>";
                            }
                            else
                            {
                                temp = temp + "True heading : " + buff.ToString() + " degrees<BR>";
                            }
                            // 0 means low accuracy, any other digit means high.
                            buff = int.Parse(PosDataRmks[i].Substring(22, 1));
                            if (buff == 0)
                            {
                                temp = temp + "Position accuracy : low (>10 m)";
                            }
                            else
                            {
                                temp = temp + "Position accuracy : high (<= 10 m)";
                            }
                            // The remark is overwritten only after the whole layout has been read,
                            // so an exception part-way leaves the original text in place.
                            PosDataRmks[i] = temp;
                        }
                        else if (PosDataRmks[i].Substring(0, 5) == "#ASD/")
                        {
                            string[] shiptype = { "not available","Reserved(1)","Reserved(2)","Reserved(3)","Reserved(4)","Reserved(5)","Reserved(6)","Reserved(7)","Reserved(8)","Reserved(9)",
                                                  "Reserved(10)","Reserved(11)","Reserved(12)","Reserved(13)","Reserved(14)","Reserved(15)","Reserved(16)","Reserved(17)","Reserved(18)","Reserved(19)",
                                                  "Wing in ground","Wing in ground (Category X)","Wing in ground (Category Y)","Wing in ground (Category Z)","Wing in ground (Category OS)","Wing in ground",
                                                  "Wing in ground","Wing in ground","Wing in ground","Wing in ground","Fishing","Towing","Towing","Dredging or underwater ops","Diving ops",
                                                  "Military ops","Sailing","Pleasure craft","Reserved(38)","Reserved(39)","High speed craft","High speed craft (Category X)","High speed craft (Category Y)",
                                                  "High speed craft (Category Z)","High speed craft (Category OS)","High speed craft (Reserved)","High speed craft (Reserved)","High speed craft (Reserved)",
                                                  "High speed craft (Reserved)","High speed craft (No additional information)","Pilot vessel","Search and rescue","Tug","Port tender","Anti-pollution equipment",
                                                  "Law enforcement","Spare - Local vessel","Spare - Local vessel","Medical transport","Ships and aircraft of States not parties to an armed conflict","Passenger ship","Passenger (Category X)",
                                                  "Passenger (Category Y)","Passenger (Category Z)","Passenger (Category OS)","Passenger (Reserved)","Passenger (Reserved)","Passenger (Reserved)","Passenger (Reserved)",
                                                  "Passenger (No additional information)","Cargo ship","Cargo (Category X)","Cargo (Category Y)","Cargo (Category Z)","Cargo (Category OS)","Cargo (Reserved)","Cargo (Reserved)",
                                                  "Cargo (Reserved)","Cargo (Reserved)","Cargo (No additional information)","Tanker","Tanker (Category X)","Tanker (Category Y)","Tanker (Category Z)","Tanker (Category OS)",
                                                  "Tanker (Reserved)","Tanker (Reserved)","Tanker (Reserved)","Tanker (Reserved)","Tanker (No additional information)","Other type","Other type (Category X)","Other type (Category Y)",
                                                  "Other type (Category Z)","Other type (Category OS)","Other type (Reserved)","Other type (Reserved)","Other type (Reserved)","Other type (Reserved)",
                                                  "Other type (No additional information)"};
                            string temp;
                            temp = "";
                            // The #ASD/ layout has fixed columns: type at 5-7, callsign at 9-15,
                            // length at 17-20, width at 22-24, draught digits at 26-28 and
                            // destination at 30-49.
                            int buff = int.Parse(PosDataRmks[i].Substring(5, 3));
                            // The name table covers codes below 100; anything from 100 up is shown
                            // as reserved.
                            if (buff >= 100)
                            {
                                temp = temp + "Type of ship : reserved<BR>";
                            }
                            else
                            {
                                temp = temp + "Type of ship : " + shiptype[buff] + "<BR>";
                            }
                            // Free-text fields are HTML-encoded because the result is injected
                            // into the page as HTML.
                            temp = temp + "Callsign : " + WebUtility.HtmlEncode(PosDataRmks[i].Substring(9, 7)) + "<BR>";

                            buff = int.Parse(PosDataRmks[i].Substring(17, 4));
                            if (buff == 0)
                            {
                                temp = temp + "Length : not available<BR>";
                            }
                            else
                            {
                                temp = temp + "Length : " + buff.ToString() + "m<BR>";
                            }

                            buff = int.Parse(PosDataRmks[i].Substring(22, 3));
                            if (buff == 0)
                            {
                                temp = temp + "Width : not available<BR>";
                            }
                            else
                            {
                                temp = temp + "Width : " + buff.ToString() + "m<BR>";
                            }

                            // Two whole digits plus a tenth; for example 07 and 5 give a draught
                            // of 7.5 m, and 0 means not available.
                            double buff2 = double.Parse(PosDataRmks[i].Substring(26, 2)) + double.Parse(PosDataRmks[i].Substring(28, 1)) * 0.1;
                            if (buff2 == 0)
                            {
                                temp = temp + "Draught : not available<BR>";
                            }
                            else
                            {
                                temp = temp + "Draught : " + buff2.ToString("0.0") + "m<BR>";
                            }

                            temp = temp + "Destination : " + WebUtility.HtmlEncode(PosDataRmks[i].Substring(30, 20));

                            PosDataRmks[i] = temp;

                        }
                    }
                }
                catch (Exception)
                {
                    // a remark that does not decode is shown as it came
                }
                string buffname = "";
                string buffremks = "";

                // A new ID seen through addMarker is checked against the ship names learned
                // earlier, so its label can be applied right after the marker is created.
                if (PosCommand[i] == "addMarker")
                {
                    if (IdListCheck(PosDataId[i]) == -1)
                    {
                        int aisnum;
                        aisnum = AisListCheck(PosDataId[i]);
                        if (aisnum > -1)
                        {
                            buffname = AisName[aisnum];
                            buffremks = AisRemks[aisnum];
                        }
                    }
                    // Every addMarker refreshes the tracking entry and its timestamp, which keeps
                    // the target from being marked lost.
                    IdListRenew(PosDataId[i], PosDataLon[i], PosDataLat[i], PosDataHdg[i], PosDataType[i], PosDataRmks[i]);
                }
                else if (PosCommand[i] == "changeMarker")
                {
                    // For changeMarker the longitude slot carries the ship name; it is stored for
                    // IDs that appear later and is not put into the tracking list.
                    AisInfoAdd(PosDataId[i], PosDataLon[i], PosDataRmks[i]);
                }
                IdRenew = true;
                // The command name itself is the script function called, with the six fields as
                // its arguments in this fixed order; the three sub-maps get the same call only
                // while their form class reports Loaded.
                webBrowser1.Document.InvokeScript(PosCommand[i], new String[] { PosDataId[i], PosDataLon[i], PosDataLat[i], PosDataHdg[i], PosDataType[i], PosDataRmks[i] });
                if (Form4.Loaded == true) { SubMapForm1.webBrowser1.Document.InvokeScript(PosCommand[i], new String[] { PosDataId[i], PosDataLon[i], PosDataLat[i], PosDataHdg[i], PosDataType[i], PosDataRmks[i] }); }
                if (Form5.Loaded == true) { SubMapForm2.webBrowser1.Document.InvokeScript(PosCommand[i], new String[] { PosDataId[i], PosDataLon[i], PosDataLat[i], PosDataHdg[i], PosDataType[i], PosDataRmks[i] }); }
                if (Form7.Loaded == true) { SubMapForm3.webBrowser1.Document.InvokeScript(PosCommand[i], new String[] { PosDataId[i], PosDataLon[i], PosDataLat[i], PosDataHdg[i], PosDataType[i], PosDataRmks[i] }); }

                // Relabels a target whose name was already known, using the changeMarker form with
                // name in the second slot and empty position fields.
                if (buffname != "")
                {
                    PosDataLon[i] = buffname;
                    PosDataRmks[i] = buffremks;
                    webBrowser1.Document.InvokeScript("changeMarker", new String[] { PosDataId[i], buffname, "", "", "", buffremks });
                    if (Form4.Loaded == true) { SubMapForm1.webBrowser1.Document.InvokeScript("changeMarker", new String[] { PosDataId[i], buffname, "", "", "", buffremks }); }
                    if (Form5.Loaded == true) { SubMapForm2.webBrowser1.Document.InvokeScript("changeMarker", new String[] { PosDataId[i], buffname, "", "", "", buffremks }); }
                    if (Form7.Loaded == true) { SubMapForm3.webBrowser1.Document.InvokeScript("changeMarker", new String[] { PosDataId[i], buffname, "", "", "", buffremks }); }
                }

            }

            // Each tracked target is checked against one timestamp taken here: 5 minutes without a
            // report marks it lost and 10 minutes deletes it.
            DateTime time = DateTime.Now;
            for (int i = 0; i < IdNum; i++)
            {
                TimeSpan t = time - ListTime[i];
                if (t.TotalMinutes >= 5)
                {
                    if (ListLost[i] == 0)
                    {
                        // Targets of type F are flagged lost without the lostMarker call, so their
                        // marker stays unchanged until it is deleted.
                        if (ListType[i] != "F")
                        {
                            // ロストマーカー
                            webBrowser1.Document.InvokeScript("lostMarker", new String[] { ListId[i] });
                            if (Form4.Loaded == true) { SubMapForm1.webBrowser1.Document.InvokeScript("lostMarker", new String[] { ListId[i] }); }
                            if (Form5.Loaded == true) { SubMapForm2.webBrowser1.Document.InvokeScript("lostMarker", new String[] { ListId[i] }); }
                            if (Form7.Loaded == true) { SubMapForm3.webBrowser1.Document.InvokeScript("lostMarker", new String[] { ListId[i] }); }
                        }
                        ListLost[i] = 1;
                    }
                    else if (ListLost[i] == 1)
                    {
                        t = time - ListTime[i];
                        if (t.TotalMinutes >= 10)
                        {
                            // 削除
							webBrowser1.Document.InvokeScript("deleteMarker", new String[] { ListId[i] });
							if (Form4.Loaded == true) { SubMapForm1.webBrowser1.Document.InvokeScript("deleteMarker", new String[] { ListId[i] }); }
							if (Form5.Loaded == true) { SubMapForm2.webBrowser1.Document.InvokeScript("deleteMarker", new String[] { ListId[i] }); }
                            if (Form7.Loaded == true) { SubMapForm3.webBrowser1.Document.InvokeScript("deleteMarker", new String[] { ListId[i] }); }
                            // Deleting shifts later entries down into slot i while the loop moves
                            // on to i + 1, so the entry that moved into slot i is checked on the
                            // next tick.
                            IdListDelete(ListId[i]);
                        }
                    }
                }
            }
            // All queued position entries are consumed by this tick.
            PosDataNum = 0;
        }

        /// <summary>
        /// Creates sub-map 1 when none exists or the last one was disposed, otherwise only focuses
        /// the existing window.
        /// </summary>
        private void SubMapShow1()
        {
            if (SubMapForm1 == null || SubMapForm1.IsDisposed)
            {
                SubMapForm1 = new QuareVik.Form4(this);
                SubMapForm1.Show();
            }
            else
            {
                SubMapForm1.Focus();
            }
        }

        /// <summary>
        /// Closing a modeless form also disposes it, which the show method checks to decide whether
        /// to build a new one.
        /// </summary>
        private void SubMapClose1()
        {
            if (SubMapForm1 != null && !SubMapForm1.IsDisposed)
            {
                SubMapForm1.Close();
            }
        }

        private void SubMapShow2()
        {
            if (SubMapForm2 == null || SubMapForm2.IsDisposed)
            {
                SubMapForm2 = new QuareVik.Form5(this);
                SubMapForm2.Show();
            }
            else
            {
                SubMapForm2.Focus();
            }
        }

        private void SubMapClose2()
        {
            if (SubMapForm2 != null && !SubMapForm2.IsDisposed)
            {
                SubMapForm2.Close();
            }
        }
        private void SubMapShow3()
        {
            if (SubMapForm3 == null || SubMapForm3.IsDisposed)
            {
                SubMapForm3 = new QuareVik.Form7(this);
                SubMapForm3.Show();
            }
            else
            {
                SubMapForm3.Focus();
            }
        }

        private void SubMapClose3()
        {
            if (SubMapForm3 != null && !SubMapForm3.IsDisposed)
            {
                SubMapForm3.Close();
            }
        }

        /// <summary>
        /// When the user comes back from another application, each loaded child window is selected
        /// and then the main form, so the whole group comes to the front and focus ends on the main
        /// form.
        /// </summary>
        private void Form1_Activated(object sender, EventArgs e)
        {
            if (FormDeActive)
            {
                if (Form4.Loaded == true) { SubMapForm1.Select(); }
                if (Form5.Loaded == true) { SubMapForm2.Select(); }
                if (Form7.Loaded == true) { SubMapForm3.Select(); }
                if (Form8.Loaded == true) { MsgForm.Select(); }
                Select();
            }
            FormDeActive = false;
        }

        /// <summary>
        /// Reloads the map page in the main window and each loaded sub-map after asking each page
        /// for its view, then forgets all tracked targets; the learned AIS names are kept.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            webBrowser1.Document.InvokeScript("sendMapInfo");
            // Navigate triggers DocumentCompleted again, which reapplies MapLat, MapLon and
            // MapZoom to the new page.
            webBrowser1.Navigate(Environment.CurrentDirectory + @"\map_cs.html");

            if (Form4.Loaded == true) {
                SubMapForm1.webBrowser1.Document.InvokeScript("sendMapInfo");
                SubMapForm1.webBrowser1.Navigate(Environment.CurrentDirectory + @"\map_cs.html");
            }

            if (Form5.Loaded == true) {
                SubMapForm2.webBrowser1.Document.InvokeScript("sendMapInfo");
                SubMapForm2.webBrowser1.Navigate(Environment.CurrentDirectory + @"\map_cs.html"); 
            }

            if (Form7.Loaded == true) {
                SubMapForm3.webBrowser1.Document.InvokeScript("sendMapInfo");
                SubMapForm3.webBrowser1.Navigate(Environment.CurrentDirectory + @"\map_cs.html");
            }

            CmdLineNum = 0;
            PosDataNum = 0;
            // Setting IdNum to 0 empties the tracking list without clearing the arrays, since only
            // entries below IdNum are ever read.
            IdNum = 0;
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The Click event fires after the checked state has already toggled; pressed opens the
        /// port dialog for receiver index 0, released closes RX #1 and clears its name.
        /// </summary>
        private void checkBox1_Click(object sender, EventArgs e)
        {
            if(checkBox1.Checked == true){
                SetComRx = 0;
                Form3 frm_setcom = new Form3(this);
                frm_setcom.ShowDialog();
                frm_setcom.Dispose();
                if (CmdForm != null && !(CmdForm.IsDisposed))
                {
                    CmdForm.textBox1.Enabled = true;
                    CmdForm.label1.Text = "RX #1 (" + RxCom1.PortName + ")";
                }
            }else{
                RxCom1.ComPortClose();
                RxCom1.PortName = "";
                if (CmdForm != null && !(CmdForm.IsDisposed))
                {
                    CmdForm.textBox1.Enabled = false;
                    CmdForm.label1.Text = "RX #1 (Closed)";
                }
            }
        }

        /// <summary>
        /// Same pattern as checkBox1, for receiver index 1 and RX #2.
        /// </summary>
        private void checkBox2_Click(object sender, EventArgs e)
        {
            if (checkBox2.Checked == true)
            {
                SetComRx = 1;
                Form3 frm_setcom = new Form3(this);
                frm_setcom.ShowDialog();
                frm_setcom.Dispose();
                if (CmdForm != null && !(CmdForm.IsDisposed))
                {
                    CmdForm.textBox4.Enabled = true;
                    CmdForm.label2.Text = "RX #2 (" + RxCom2.PortName + ")";
                }
            }
            else
            {
                RxCom2.ComPortClose();
                RxCom2.PortName = "";
                if (CmdForm != null && !(CmdForm.IsDisposed))
                {
                    CmdForm.textBox4.Enabled = false;
                    CmdForm.label2.Text = "RX #2 (Closed)";
                }
            }
        }

        /// <summary>
        /// Same pattern as checkBox1, for receiver index 2 and RX #3.
        /// </summary>
        private void checkBox3_Click(object sender, EventArgs e)
        {
            if (checkBox3.Checked == true)
            {
                SetComRx = 2;
                Form3 frm_setcom = new Form3(this);
                frm_setcom.ShowDialog();
                frm_setcom.Dispose();
                if (CmdForm != null && !(CmdForm.IsDisposed))
                {
                    CmdForm.textBox5.Enabled = true;
                    CmdForm.label3.Text = "RX #3 (" + RxCom3.PortName + ")";
                }
            }
            else
            {
                RxCom3.ComPortClose();
                RxCom3.PortName = "";
                if (CmdForm != null && !(CmdForm.IsDisposed))
                {
                    CmdForm.textBox5.Enabled = false;
                    CmdForm.label3.Text = "RX #3 (Closed)";
                }
            }
        }

        /// <summary>
        /// Same pattern as checkBox1, for receiver index 3 and RX #4.
        /// </summary>
        private void checkBox4_Click(object sender, EventArgs e)
        {
            if (checkBox4.Checked == true)
            {
                SetComRx = 3;
                Form3 frm_setcom = new Form3(this);
                frm_setcom.ShowDialog();
                frm_setcom.Dispose();
                if (CmdForm != null && !(CmdForm.IsDisposed))
                {
                    CmdForm.textBox6.Enabled = true;
                    CmdForm.label4.Text = "RX #4 (" + RxCom4.PortName + ")";
                }
            }
            else
            {
                RxCom4.ComPortClose();
                RxCom4.PortName = "";
                if (CmdForm != null && !(CmdForm.IsDisposed))
                {
                    CmdForm.textBox6.Enabled = false;
                    CmdForm.label4.Text = "RX #4 (Closed)";
                }
            }
        }

        /// <summary>
        /// Centres the freshly loaded page on the stored view; setMap takes longitude before
        /// latitude.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            webBrowser1.Document.InvokeScript("setMap", new String[] { MapLon, MapLat, MapZoom });
        }

        /// <summary>
        /// Keeps the buttons at the right edge as the map resizes: x is the width minus 78, so a
        /// 975-wide map puts them at 897.
        /// </summary>
        private void webBrowser1_Resize(object sender, EventArgs e)
        {
            this.button1.Location = new System.Drawing.Point(webBrowser1.Size.Width - (75+3),12);
            // The receiver buttons start at y 58 and step 29 pixels, so RX #8 sits at 58 + 29 * 7
            // = 261.
            this.checkBox1.Location = new System.Drawing.Point(webBrowser1.Size.Width - (75 + 3),13+45);
            this.checkBox2.Location = new System.Drawing.Point(webBrowser1.Size.Width - (75 + 3), 58 + 29*1);
            this.checkBox3.Location = new System.Drawing.Point(webBrowser1.Size.Width - (75 + 3), 58 + 29*2);
            this.checkBox4.Location = new System.Drawing.Point(webBrowser1.Size.Width - (75 + 3), 58 + 29*3);
            this.checkBox5.Location = new System.Drawing.Point(webBrowser1.Size.Width - (75 + 3), 58 + 29*4);
            this.checkBox6.Location = new System.Drawing.Point(webBrowser1.Size.Width - (75 + 3), 58 + 29*5);
            this.checkBox7.Location = new System.Drawing.Point(webBrowser1.Size.Width - (75 + 3), 58 + 29*6);
            this.checkBox8.Location = new System.Drawing.Point(webBrowser1.Size.Width - (75 + 3), 58 + 29*7);
            // The sub-map buttons sit at 302, 331 and 360, and the message, version and command
            // buttons at 401, 430 and 459.
            this.checkBox9.Location = new System.Drawing.Point(webBrowser1.Size.Width - (75 + 3), 302);
            this.checkBox10.Location = new System.Drawing.Point(webBrowser1.Size.Width - (75 + 3), 302 + 29);
            this.checkBox11.Location = new System.Drawing.Point(webBrowser1.Size.Width - (75 + 3), 302 + 29*2);
            this.checkBox12.Location = new System.Drawing.Point(webBrowser1.Size.Width - (75 + 3), 401);
            this.button4.Location = new System.Drawing.Point(webBrowser1.Size.Width - (75+3), 401 + 29);
            this.button7.Location = new System.Drawing.Point(webBrowser1.Size.Width - (75 + 3), 401 + 29*2);
        }

        /// <summary>
        /// Only the count is reset; stale array contents beyond IdNum are never read.
        /// </summary>
        void IdListClear()
        {
            IdNum = 0;
        }

        /// <summary>
        /// Linear search over the live entries; it returns the first matching index, or -1 when the
        /// ID is absent or the list is empty.
        /// </summary>
        int IdListCheck(string ID)
        {
            int hit = -1;
            for (int i = 0; i < IdNum; i++)
            {
                if (ListId[i] == ID)
                {
                    hit = i;
                    break;
                }
            }
            return (hit);
        }

        /// <summary>
        /// Updates an existing entry in place or appends a new one, and clears its lost flag and
        /// stamps the current time; when all 1000 slots are used a new ID is dropped without error.
        /// </summary>
        void IdListRenew(string ID, string Lon, string Lat, string Hdg, string Type, string Rmks)
        {
            int listfull = 0;
            int listbuff;
            listbuff = IdListCheck(ID);
            if (listbuff == -1)
            {
                if (IdNum < 1000)
                {
                    listbuff = IdNum;
                    IdNum++;
                }
                else
                {
                    listfull = 1;
                }
            }
            if (listfull == 0)
            {
                ListId[listbuff] = ID;
                ListLon[listbuff] = Lon;
                ListLat[listbuff] = Lat;
                ListHdg[listbuff] = Hdg;
                ListRmks[listbuff] = Rmks;
                ListTime[listbuff] = DateTime.Now;
                ListLost[listbuff] = 0;
                ListType[listbuff] = Type;
            }

        }

        /// <summary>
        /// Removes one entry and shifts every later entry down one place; for example with IdNum 5,
        /// deleting index 1 copies 2 to 1, 3 to 2 and 4 to 3, then IdNum becomes 4 and ListId[4] is
        /// blanked.
        /// </summary>
        void IdListDelete(string ID)
        {
            int listbuff = IdListCheck(ID);
            if (listbuff > -1)
            {
                int shiftnum = IdNum - listbuff - 1;
                if (shiftnum > 0)
                {
                    for (int i = 0; i < shiftnum; i++)
                    {
                        ListId[listbuff + i] = ListId[listbuff + i + 1];
                        ListLon[listbuff + i] = ListLon[listbuff + i + 1];
                        ListLat[listbuff + i] = ListLat[listbuff + i + 1];
                        ListHdg[listbuff + i] = ListHdg[listbuff + i + 1];
                        ListRmks[listbuff + i] = ListRmks[listbuff + i + 1];
                        ListTime[listbuff + i] = ListTime[listbuff + i + 1];
                        ListLost[listbuff + i] = ListLost[listbuff + i + 1];
                        ListType[listbuff + i] = ListType[listbuff + i + 1];
                    }
                }
                if (IdNum > 0)
                {
                    IdNum--;
                    ListId[IdNum] = "";
                }
            }
        }

        /// <summary>
        /// Linear search over the learned names; it returns the first matching index, or -1.
        /// </summary>
        int AisListCheck(string ID)
        {
            int hit = -1;
            for (int i = 0; i < AisNum; i++)
            {
                if (AisId[i] == ID)
                {
                    hit = i;
                    break;
                }
            }
            return (hit);
        }

        /// <summary>
        /// Overwrites the name and remarks for a known ID or appends a new one; once 1000 IDs are
        /// stored, new ones are ignored because the index stays -1.
        /// </summary>
        void AisInfoAdd(string ID, string ShipName, string Rmks)
        {
            int aisbuff;
            aisbuff = AisListCheck(ID);
            if (aisbuff == -1)
            {
                if (AisNum < 1000)
                {
                    aisbuff = AisNum;
                    AisNum++;
                }

            }
            if (aisbuff > -1)
            {
                AisId[aisbuff] = ID;
                AisName[aisbuff] = ShipName;
                AisRemks[aisbuff] = Rmks;
            }
        }

        /// <summary>
        /// Opens or focuses the command window; the button stays hidden until the key sequence in
        /// Form1_KeyDown shows it.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            CommDispShow();

        }
    }
}
