using System;
using System.Windows.Forms;
using WindowsFormsApplication16;

namespace QuareVik
{
    public partial class Form8 : Form
    {
        public static bool Loaded = false;
        Form1 MainForm;
        bool SizeGetEnalbe;
        int MesgRead;

        public Form8(Form1 f)
        {
            InitializeComponent();
            MainForm = f;
            StartPosition = FormStartPosition.Manual;
            Location = new System.Drawing.Point(f.MsgPosX, f.MsgPosY);
            Size = new System.Drawing.Size(f.MsgWidth, f.MsgHeight);
            if (f.MsgMax == 1) { WindowState = FormWindowState.Maximized; }
            SizeGetEnalbe = true;
            f.MsgShow = 1;
            Loaded = true;

            // リングバッファの古い順に表示
            MesgRead = (Form1.MesgPos - Form1.MesgCount + Form1.MaxMsgBuff) % Form1.MaxMsgBuff;
            MesgAdd(Form1.MesgCount);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            MesgAdd((Form1.MesgPos - MesgRead + Form1.MaxMsgBuff) % Form1.MaxMsgBuff);
        }

        void MesgAdd(int count)
        {
            for (int i = 0; i < count; i++)
            {
                listBox1.Items.Add(Form1.MesgBuff[MesgRead]);
                MesgRead = (MesgRead + 1) % Form1.MaxMsgBuff;
                if (listBox1.Items.Count > Form1.MaxMsgBuff)
                {
                    listBox1.Items.RemoveAt(0);
                }
            }
            if (count > 0)
            {
                listBox1.TopIndex = listBox1.Items.Count - 1;
            }
        }

        private void Form8_SizeChanged(object sender, EventArgs e)
        {
            if (SizeGetEnalbe)
            {
                if (WindowState == FormWindowState.Maximized)
                {
                    MainForm.MsgMax = 1;
                }
                else if (WindowState == FormWindowState.Normal)
                {
                    MainForm.MsgWidth = Size.Width;
                    MainForm.MsgHeight = Size.Height;
                    MainForm.MsgMax = 0;
                }
            }
        }

        private void Form8_Move(object sender, EventArgs e)
        {
            if (SizeGetEnalbe && WindowState == FormWindowState.Normal)
            {
                MainForm.MsgPosX = Location.X;
                MainForm.MsgPosY = Location.Y;
            }
        }

        private void Form8_FormClosing(object sender, FormClosingEventArgs e)
        {
            Loaded = false;
            MainForm.MsgShow = 0;
            MainForm.checkBox12.Checked = false;
        }
    }
}
