using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WindowsFormsApplication16;

namespace QuareVik
{
    [ComVisibleAttribute(true)]
    public partial class Form5 : Form
    {
        public static bool Loaded = false;
        Form1 MainForm;
        bool SizeGetEnalbe;

        public Form5(Form1 f)
        {
            InitializeComponent();
            MainForm = f;
            StartPosition = FormStartPosition.Manual;
            Location = new System.Drawing.Point(f.SubPosX2, f.SubPosY2);
            Size = new System.Drawing.Size(f.SubWidth2, f.SubHeight2);
            if (f.SubMax2 == 1) { WindowState = FormWindowState.Maximized; }
            SizeGetEnalbe = true;
            f.SubShow2 = 1;

            webBrowser1.ObjectForScripting = this;
            webBrowser1.Navigate(Environment.CurrentDirectory + @"\map_cs.html");
        }

        public void MapInfo(string lat, string lon, string zoom)
        {
            Form1.SubLat2 = lat;
            Form1.SubLon2 = lon;
            Form1.SubZoom2 = zoom;
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (Form1.SubZoom2 == "N/A")
            {
                webBrowser1.Document.InvokeScript("setMap", new String[] { Form1.MapLon, Form1.MapLat, Form1.MapZoom });
            }
            else
            {
                webBrowser1.Document.InvokeScript("setMap", new String[] { Form1.SubLon2, Form1.SubLat2, Form1.SubZoom2 });
            }
            Loaded = true;
        }

        private void Form5_SizeChanged(object sender, EventArgs e)
        {
            if (SizeGetEnalbe)
            {
                if (WindowState == FormWindowState.Maximized)
                {
                    MainForm.SubMax2 = 1;
                }
                else if (WindowState == FormWindowState.Normal)
                {
                    MainForm.SubWidth2 = Size.Width;
                    MainForm.SubHeight2 = Size.Height;
                    MainForm.SubMax2 = 0;
                }
            }
        }

        private void Form5_Move(object sender, EventArgs e)
        {
            if (SizeGetEnalbe && WindowState == FormWindowState.Normal)
            {
                MainForm.SubPosX2 = Location.X;
                MainForm.SubPosY2 = Location.Y;
            }
        }

        private void Form5_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Loaded)
            {
                webBrowser1.Document.InvokeScript("sendMapInfo");
            }
            Loaded = false;
            MainForm.SubShow2 = 0;
            MainForm.checkBox10.Checked = false;
        }
    }
}
