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
            //frmMain
            //
            this.ClientSize = new System.Drawing.Size(350, 50);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txtComStart);
            this.Controls.Add(this.btnOpen);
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
    }
}
