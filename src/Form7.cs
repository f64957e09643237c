using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WindowsFormsApplication16;

namespace QuareVik
{
    [ComVisibleAttribute(true)]
    public partial class Form7 : Form
    {
        public static bool Loaded = false;
        Form1 MainForm;
        bool SizeGetEnalbe;

        public Form7(Form1 f)
        {
            InitializeComponent();
            MainForm = f;
            StartPosition = FormStartPosition.Manual;
            Location = new System.Drawing.Point(f.SubPosX3, f.SubPosY3);
            Size = new System.Drawing.Size(f.SubWidth3, f.SubHeight3);
            if (f.SubMax3 == 1) { WindowState = FormWindowState.Maximized; }
            SizeGetEnalbe = true;
            f.SubShow3 = 1;

            webBrowser1.ObjectForScripting = this;
            webBrowser1.Navigate(Environment.CurrentDirectory + @"\map_cs.html");
        }

        public void MapInfo(string lat, string lon, string zoom)
        {
            Form1.SubLat3 = lat;
            Form1.SubLon3 = lon;
            Form1.SubZoom3 = zoom;
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (Form1.SubZoom3 == "N/A")
            {
                webBrowser1.Document.InvokeScript("setMap", new String[] { Form1.MapLon, Form1.MapLat, Form1.MapZoom });
            }
            else
            {
                webBrowser1.Document.InvokeScript("setMap", new String[] { Form1.SubLon3, Form1.SubLat3, Form1.SubZoom3 });
            }
            Loaded = true;
        }

        private void Form7_SizeChanged(object sender, EventArgs e)
        {
            if (SizeGetEnalbe)
            {
                if (WindowState == FormWindowState.Maximized)
                {
                    MainForm.SubMax3 = 1;
                }
                else if (WindowState == FormWindowState.Normal)
                {
                    MainForm.SubWidth3 = Size.Width;
                    MainForm.SubHeight3 = Size.Height;
                    MainForm.SubMax3 = 0;
                }
            }
        }

        private void Form7_Move(object sender, EventArgs e)
        {
            if (SizeGetEnalbe && WindowState == FormWindowState.Normal)
            {
                MainForm.SubPosX3 = Location.X;
                MainForm.SubPosY3 = Location.Y;
            }
        }

        private void Form7_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Loaded)
            {
                webBrowser1.Document.InvokeScript("sendMapInfo");
            }
            Loaded = false;
            MainForm.SubShow3 = 0;
            MainForm.checkBox11.Checked = false;
        }
    }
}
