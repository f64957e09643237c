using System;
using System.IO.Ports;
using System.Windows.Forms;
using WindowsFormsApplication16;

namespace QuareVik
{
    public class ComProc
    {
        public SerialPort ComPort;
        public string PortName { get; set; }
        string RxBuff = "";

        public bool ComPortOpen(bool ErrorDisp)
        {
            if (string.IsNullOrEmpty(PortName))
            {
                return (false);
            }
            try
            {
                ComPort.PortName = PortName;
                ComPort.Open();
            }
            catch (Exception ex)
            {
                if (ErrorDisp)
                {
                    MessageBox.Show(ex.Message, PortName);
                }
            }
            return (ComPort.IsOpen);
        }

        public void ComPortClose()
        {
            if (ComPort.IsOpen)
            {
                ComPort.Close();
            }
        }

        public string ComPortName()
        {
            if (ComPort.IsOpen)
            {
                return (ComPort.PortName);
            }
            return ("");
        }

        public void CommDataRx()
        {
            RxBuff = RxBuff + ComPort.ReadExisting();
            int pos = RxBuff.IndexOf('\n');
            while (pos >= 0)
            {
                string line = RxBuff.Substring(0, pos).TrimEnd('\r');
                RxBuff = RxBuff.Substring(pos + 1);
                if (line.Length > 0)
                {
                    LineSet(line);
                }
                pos = RxBuff.IndexOf('\n');
            }
        }

        void LineSet(string line)
        {
            string[] field = line.Split(',');
            bool command = true;
            if (field[0] == "addMarker" && field.Length >= 7)
            {
                field = line.Split(new char[] { ',' }, 7);
                PosSet("addMarker", field[1], field[2], field[3], field[4], field[5], field[6]);
            }
            else if (field[0] == "changeMarker" && field.Length >= 4)
            {
                field = line.Split(new char[] { ',' }, 4);
                PosSet("changeMarker", field[1], field[2], "", "", "", field[3]);
            }
            else if (field[0] == "message" && field.Length >= 2)
            {
                Form1.MesgBuff[Form1.MesgPos] = line.Substring(field[0].Length + 1);
                if (Form1.MesgPos < Form1.MaxMsgBuff - 1)
                {
                    Form1.MesgPos++;
                }
                else
                {
                    Form1.MesgPos = 0;
                }
                if (Form1.MesgCount < Form1.MaxMsgBuff)
                {
                    Form1.MesgCount++;
                }
            }
            else
            {
                command = false;
            }

            if (command)
            {
                if (Form1.CmdLineNum < Form1.MaxComBuff)
                {
                    Form1.CmdLine[Form1.CmdLineNum] = line;
                    Form1.CmdLineNum++;
                }
            }
            else if (Form1.DataLineNum < Form1.MaxComBuff)
            {
                Form1.DataLine[Form1.DataLineNum] = line;
                Form1.DataLineNum++;
            }
        }

        void PosSet(string Command, string Id, string Lon, string Lat, string Hdg, string Type, string Rmks)
        {
            int i = Form1.PosDataNum;
            if (i < Form1.MaxPosBuff)
            {
                Form1.PosCommand[i] = Command;
                Form1.PosDataId[i] = Id;
                Form1.PosDataLon[i] = Lon;
                Form1.PosDataLat[i] = Lat;
                Form1.PosDataHdg[i] = Hdg;
                Form1.PosDataType[i] = Type;
                Form1.PosDataRmks[i] = Rmks;
                Form1.PosDataNum++;
            }
        }
    }
}
