using System;
using System.IO.Ports;
using System.Windows.Forms;
using WindowsFormsApplication16;

namespace QuareVik
{
    public partial class Form3 : Form
    {
        Form1 MainForm;
        ComProc RxCom;
        CheckBox RxCheck;

        public Form3(Form1 f)
        {
            InitializeComponent();
            MainForm = f;
            ComProc[] rxcom = { f.RxCom1, f.RxCom2, f.RxCom3, f.RxCom4, f.RxCom5, f.RxCom6, f.RxCom7, f.RxCom8 };
            CheckBox[] rxcheck = { f.checkBox1, f.checkBox2, f.checkBox3, f.checkBox4, f.checkBox5, f.checkBox6, f.checkBox7, f.checkBox8 };
            RxCom = rxcom[f.SetComRx];
            RxCheck = rxcheck[f.SetComRx];
            Text = "RX #" + (f.SetComRx + 1);

            f.CommPorts = SerialPort.GetPortNames();
            f.CommPortNum = f.CommPorts.Length;
            comboBox1.Items.AddRange(f.CommPorts);
            if (f.CommPortNum > 0)
            {
                comboBox1.SelectedIndex = 0;
            }
            if (f.CommBuad == 0)
            {
                f.CommBuad = 9600;
            }
            comboBox2.SelectedItem = Convert.ToString(f.CommBuad);
            comboBox3.SelectedIndex = f.CommParity;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            MainForm.CommBuad = int.Parse((string)comboBox2.SelectedItem);
            MainForm.CommParity = comboBox3.SelectedIndex;
            RxCom.ComPort.BaudRate = MainForm.CommBuad;
            RxCom.ComPort.Parity = (Parity)MainForm.CommParity;
            RxCom.PortName = comboBox1.Text;
            RxCom.ComPortOpen(true);
            Close();
        }

        private void Form3_FormClosed(object sender, FormClosedEventArgs e)
        {
            RxCheck.Checked = RxCom.ComPort.IsOpen;
        }
    }
}
