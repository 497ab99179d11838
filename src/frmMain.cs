/*
 * A serial maintenance window. Open reopens SerialPort1 on the typed port name, and Send passes
 * the command fields to Meg_init.TR_Serial_Job and shows its reply. Timer1 feeds incoming text
 * into Module1.Rsv_Data and sets Module1.Rsv_F when a reply ends. The port stays open until the
 * next Open or until the form closes.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace SCNTMainte
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            //保存したポート名がなければ既定のポート名
            if (txtComStart.Text == "")
            {
                txtComStart.Text = Module1.Pc_ComPort1;
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // PortName cannot be set while the port is open, so an open port is closed first.
                if (SerialPort1.IsOpen)
                {
                    SerialPort1.Close();
                }
                SerialPort1.PortName = txtComStart.Text;
                SerialPort1.Open();
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing port, only shows its message, and the port is
                // left closed.
                Interaction.MsgBox(ex.Message);
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string rsvData = "";
            string rsvTxData = txtRsvTxData.Text;
            // Val reads the leading number, so "8" gives 8 and plain text gives 0; a value beyond
            // int range throws OverflowException.
            int rsvDataLen = checked((int)Math.Round(Conversion.Val(txtRsvDataLen.Text)));
            float convData = 0f;

            Meg_init.TR_Serial_Job("1", txtCmdData.Text, txtCmdCtl.Text, rsvDataLen, ref rsvData, ref rsvTxData);
            txtRsvData.Text = rsvData;
            txtSingle.Text = "";
            //受信データ長＝８　実数に変換
            if (rsvDataLen == 8)
            {
                Meg_init.rx8byte_Single(rsvData, ref convData);
                txtSingle.Text = convData.ToString();
            }
        }

        /// <summary>
        /// The receive handler that TR_Serial_Job waits for. Mono never raises DataReceived, so a
        /// timer reads the port; the reply is complete once the terminator in NewLine has arrived.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            if (!SerialPort1.IsOpen || SerialPort1.BytesToRead == 0)
            {
                return;
            }
            // Text is appended across ticks, so a reply split over several 10 ms ticks is joined
            // before the terminator check.
            Module1.Rsv_Data += SerialPort1.ReadExisting();
            if (Module1.Rsv_Data.Contains(SerialPort1.NewLine))
            {
                Module1.Rsv_F = -1;
            }
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (SerialPort1.IsOpen)
            {
                SerialPort1.Close();
            }
        }
    }
}
