using System;
using System.Windows.Forms;
using WindowsFormsApplication16;

namespace QuareVik
{
    public partial class Form2 : Form
    {
        ComProc[] RxCom;
        TextBox[] RxText;

        public Form2(Form1 f)
        {
            InitializeComponent();
            RxCom = new ComProc[] { f.RxCom1, f.RxCom2, f.RxCom3, f.RxCom4, f.RxCom5, f.RxCom6, f.RxCom7, f.RxCom8 };
            RxText = new TextBox[] { textBox1, textBox4, textBox5, textBox6, textBox8, textBox9, textBox10, textBox11 };
            Label[] rxlabel = { label1, label2, label3, label4, label5, label6, label7, label8 };
            for (int i = 0; i < 8; i++)
            {
                RxText[i].Enabled = (RxCom[i].ComPortName() != "");
                if (RxText[i].Enabled)
                {
                    rxlabel[i].Text = "RX #" + (i + 1) + " (" + RxCom[i].PortName + ")";
                }
                else
                {
                    rxlabel[i].Text = "RX #" + (i + 1) + " (Closed)";
                }
            }
            textBox2.AppendText(f.CommBuff);
            textBox3.AppendText(f.DataBuff);
        }

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                int i = Array.IndexOf(RxText, sender);
                if (RxCom[i].ComPort.IsOpen)
                {
                    RxCom[i].ComPort.Write(RxText[i].Text + "\r\n");
                }
                RxText[i].Text = "";
                e.SuppressKeyPress = true;
            }
        }
    }
}
