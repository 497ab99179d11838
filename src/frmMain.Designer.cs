namespace SCNTMainte
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SerialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.Label1 = new System.Windows.Forms.Label();
            this.txtComStart = new System.Windows.Forms.TextBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtCmdData = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.txtCmdCtl = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtRsvTxData = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtRsvDataLen = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.Label6 = new System.Windows.Forms.Label();
            this.txtRsvData = new System.Windows.Forms.TextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.txtSingle = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            //
            //Timer1
            //
            this.Timer1.Enabled = true;
            this.Timer1.Interval = 10;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            //
            //Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(12, 15);
            this.Label1.Name = "Label1";
            this.Label1.Text = "COMポート";
            //
            //txtComStart
            //
            this.txtComStart.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::SCNTMainte.My.MySettings.Default, "txtComStart", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtComStart.Location = new System.Drawing.Point(90, 12);
            this.txtComStart.Name = "txtComStart";
            this.txtComStart.Size = new System.Drawing.Size(160, 19);
            this.txtComStart.Text = global::SCNTMainte.My.MySettings.Default.txtComStart;
            //
            //btnOpen
            //
            this.btnOpen.Location = new System.Drawing.Point(260, 10);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 23);
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            //
            //Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(12, 45);
            this.Label2.Name = "Label2";
            this.Label2.Text = "コマンド";
            //
            //txtCmdData
            //
            this.txtCmdData.Location = new System.Drawing.Point(12, 62);
            this.txtCmdData.Name = "txtCmdData";
            this.txtCmdData.Size = new System.Drawing.Size(60, 19);
            //
            //Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(80, 45);
            this.Label3.Name = "Label3";
            this.Label3.Text = "CTL";
            //
            //txtCmdCtl
            //
            this.txtCmdCtl.Location = new System.Drawing.Point(80, 62);
            this.txtCmdCtl.Name = "txtCmdCtl";
            this.txtCmdCtl.Size = new System.Drawing.Size(40, 19);
            //
            //Label4
            //
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(130, 45);
            this.Label4.Name = "Label4";
            this.Label4.Text = "送信データ";
            //
            //txtRsvTxData
            //
            this.txtRsvTxData.Location = new System.Drawing.Point(130, 62);
            this.txtRsvTxData.Name = "txtRsvTxData";
            this.txtRsvTxData.Size = new System.Drawing.Size(120, 19);
            //
            //Label5
            //
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(260, 45);
            this.Label5.Name = "Label5";
            this.Label5.Text = "受信長";
            //
            //txtRsvDataLen
            //
            this.txtRsvDataLen.Location = new System.Drawing.Point(260, 62);
            this.txtRsvDataLen.Name = "txtRsvDataLen";
            this.txtRsvDataLen.Size = new System.Drawing.Size(40, 19);
            this.txtRsvDataLen.Text = "0";
            //
            //btnSend
            //
            this.btnSend.Location = new System.Drawing.Point(310, 60);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.Text = "Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            //
            //Label6
            //
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(12, 97);
            this.Label6.Name = "Label6";
            this.Label6.Text = "受信データ";
            //
            //txtRsvData
            //
            this.txtRsvData.Location = new System.Drawing.Point(90, 94);
            this.txtRsvData.Name = "txtRsvData";
            this.txtRsvData.ReadOnly = true;
            this.txtRsvData.Size = new System.Drawing.Size(160, 19);
            //
            //Label7
            //
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(12, 122);
            this.Label7.Name = "Label7";
            this.Label7.Text = "実数値";
            //
            //txtSingle
            //
            this.txtSingle.Location = new System.Drawing.Point(90, 119);
            this.txtSingle.Name = "txtSingle";
            this.txtSingle.ReadOnly = true;
            this.txtSingle.Size = new System.Drawing.Size(160, 19);
            //
            //frmMain
            //
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txtComStart);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txtCmdData);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txtCmdCtl);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txtRsvTxData);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.txtRsvDataLen);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txtRsvData);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.txtSingle);
            this.Name = "frmMain";
            this.Text = "SCNTMainte";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.IO.Ports.SerialPort SerialPort1;
        internal System.Windows.Forms.Timer Timer1;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TextBox txtComStart;
        internal System.Windows.Forms.Button btnOpen;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox txtCmdData;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.TextBox txtCmdCtl;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.TextBox txtRsvTxData;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox txtRsvDataLen;
        internal System.Windows.Forms.Button btnSend;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.TextBox txtRsvData;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.TextBox txtSingle;
    }
}
