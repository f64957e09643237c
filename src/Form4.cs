using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WindowsFormsApplication16;

namespace QuareVik
{
    [ComVisibleAttribute(true)]
    public partial class Form4 : Form
    {
        public static bool Loaded = false;
        Form1 MainForm;
        bool SizeGetEnalbe;

        public Form4(Form1 f)
        {
            InitializeComponent();
            MainForm = f;
            StartPosition = FormStartPosition.Manual;
            Location = new System.Drawing.Point(f.SubPosX1, f.SubPosY1);
            Size = new System.Drawing.Size(f.SubWidth1, f.SubHeight1);
            if (f.SubMax1 == 1) { WindowState = FormWindowState.Maximized; }
            SizeGetEnalbe = true;
            f.SubShow1 = 1;

            webBrowser1.ObjectForScripting = this;
            webBrowser1.Navigate(Environment.CurrentDirectory + @"\map_cs.html");
        }

        public void MapInfo(string lat, string lon, string zoom)
        {
            Form1.SubLat1 = lat;
            Form1.SubLon1 = lon;
            Form1.SubZoom1 = zoom;
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (Form1.SubZoom1 == "N/A")
            {
                webBrowser1.Document.InvokeScript("setMap", new String[] { Form1.MapLon, Form1.MapLat, Form1.MapZoom });
            }
            else
            {
                webBrowser1.Document.InvokeScript("setMap", new String[] { Form1.SubLon1, Form1.SubLat1, Form1.SubZoom1 });
            }
            Loaded = true;
        }

        private void Form4_SizeChanged(object sender, EventArgs e)
        {
            if (SizeGetEnalbe)
            {
                if (WindowState == FormWindowState.Maximized)
                {
                    MainForm.SubMax1 = 1;
                }
                else if (WindowState == FormWindowState.Normal)
                {
                    MainForm.SubWidth1 = Size.Width;
                    MainForm.SubHeight1 = Size.Height;
                    MainForm.SubMax1 = 0;
                }
            }
        }

        private void Form4_Move(object sender, EventArgs e)
        {
            if (SizeGetEnalbe && WindowState == FormWindowState.Normal)
            {
                MainForm.SubPosX1 = Location.X;
                MainForm.SubPosY1 = Location.Y;
            }
        }

        private void Form4_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Loaded)
            {
                webBrowser1.Document.InvokeScript("sendMapInfo");
            }
            Loaded = false;
            MainForm.SubShow1 = 0;
            MainForm.checkBox9.Checked = false;
        }
    }
}
