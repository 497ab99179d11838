/*
 * Drives frmMain and Meg_init.TR_Serial_Job against a device at the port path taken from
 * SCNT_PORT. Each test starts a MessageBoxes guard, whose UI timer closes any message box and
 * records its text. Modal boxes from the code under test therefore cannot block the run, and the
 * test then asserts on the recorded texts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SCNTMainte.My;
using Xunit;

namespace SCNTMainte.Tests
{
    /// <summary>
    /// Runs against the instrument stand-in that stubs/serial-line.sh starts at $SCNT_PORT.
    /// </summary>
    public class SerialTests
    {
        static readonly string Port = Environment.GetEnvironmentVariable("SCNT_PORT") ?? "/tmp/scntmainte-port";

        /// <summary>
        /// A new default frmMain, shown, that its Open button opened on name.
        /// </summary>
        internal static frmMain Open(string name)
        {
            // Disposing the default instance makes the next access build a new form with a closed
            // port and empty fields.
            MyProject.Forms.frmMain.Dispose();
            frmMain form = MyProject.Forms.frmMain;
            // The form is shown because PerformClick only raises Click on a button that can be
            // selected.
            form.Show();
            form.txtComStart.Text = name;
            form.btnOpen.PerformClick();
            return form;
        }

        /// <summary>
        /// Closes each message box shown while it lives, keeping its text.
        /// </summary>
        internal sealed class MessageBoxes : IDisposable
        {
            public readonly List<string> Texts = new List<string>();
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, and a modal box keeps pumping
            /// messages, so ticks still run while MsgBox blocks inside a click handler.
            /// </summary>
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

            public MessageBoxes()
            {
                timer.Tick += (s, e) =>
                {
                    // The list is copied first because closing a form changes
                    // Application.OpenForms during the loop.
                    foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                    {
                        if (f is frmMain) continue;
                        // The text comes from the box form's non-public msgbox_text field.
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Texts.Add((string)text.GetValue(f));
                        f.Close();
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        [Fact]
        public void OpenUsesThePortNamedInTxtComStart()
        {
            using (var boxes = new MessageBoxes())
            {
                Assert.True(Open(Port).SerialPort1.IsOpen);
                Assert.Empty(boxes.Texts);
            }
        }

        [Fact]
        public void OpenOnAMissingPortShowsAMessageAndGoesOn()
        {
            using (var boxes = new MessageBoxes())
            {
                // The failed Open shows exactly one message and leaves the port closed.
                Assert.False(Open("/tmp/no-such-port").SerialPort1.IsOpen);
                Assert.Single(boxes.Texts);
            }
        }

        [Fact]
        public void SendShowsTheReplyAndItsFloat()
        {
            using (var boxes = new MessageBoxes())
            {
                frmMain form = Open(Port);
                form.txtCmdData.Text = "AB";
                form.txtCmdCtl.Text = "W";
                form.txtRsvTxData.Text = "3F800000";
                // With length 0 the reply is shown as it is, here ACK, and txtSingle stays empty.
                form.txtRsvDataLen.Text = "0";
                form.btnSend.PerformClick();
                Assert.Equal("ACK", form.txtRsvData.Text);

                form.txtCmdCtl.Text = "R";
                form.txtRsvTxData.Text = "";
                // Length 8 also fills txtSingle: the reply 3F800000 is shown, and it converts to
                // 1.
                form.txtRsvDataLen.Text = "8";
                form.btnSend.PerformClick();
                Assert.Equal("3F800000", form.txtRsvData.Text);
                Assert.Equal("1", form.txtSingle.Text);
                Assert.Empty(boxes.Texts);
            }
        }

        [Fact]
        public void RepliesWithoutDataGiveNakAckOrTheState()
        {
            string rsvData = "", tx = "";
            using (var boxes = new MessageBoxes())
            {
                Open(Port);
                // A NAK reply gives 0, with NAK in rsvData.
                Assert.Equal(0, Meg_init.TR_Serial_Job("1", "ZZ", "R", 0, ref rsvData, ref tx));
                Assert.Equal("NAK", rsvData);

                tx = "0";
                // Writes 0 for ME, so the C call that follows reads that state back and returns
                // -1.
                Meg_init.TR_Serial_Job("1", "ME", "W", 0, ref rsvData, ref tx);
                tx = "";
                Assert.Equal(-1, Meg_init.TR_Serial_Job("1", "ME", "C", 0, ref rsvData, ref tx));
                Assert.Equal("0", rsvData);

                // EP with no data waits for ETB in place of EOT.
                Assert.Equal(-1, Meg_init.TR_Serial_Job("1", "EP", "S", 0, ref rsvData, ref tx));
                Assert.Equal("ACK", rsvData);
                Assert.Empty(boxes.Texts);
            }
        }

        [Fact]
        public void FailuresShowTheirMessageAndReturnZero()
        {
            string rsvData = "", tx = "";
            string silentPort = Port + "-silent";
            using (var boxes = new MessageBoxes())
            {
                MyProject.Forms.frmMain.Dispose();
                Assert.Equal(0, Meg_init.TR_Serial_Job("1", "AB", "R", 2, ref rsvData, ref tx));

                // -1 here marks a transfer in progress, so the next call is refused.
                Module1.fMain_Port = -1;
                Assert.Equal(0, Meg_init.TR_Serial_Job("1", "AB", "R", 2, ref rsvData, ref tx));
                // The call refused as busy leaves the busy flag to the transfer that set it.
                Assert.Equal(-1, Module1.fMain_Port);
                Module1.fMain_Port = 0;

                // A pty with nothing behind it to answer.
                var socat = Process.Start(new ProcessStartInfo("socat", "PTY,link=" + silentPort + ",raw,echo=0 EXEC:\"sleep 10\"")
                    { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                // Waits up to 50 × 100 ms, which is five seconds, for socat to create the pty
                // link.
                for (int i = 0; i < 50 && !File.Exists(silentPort); i++) Thread.Sleep(100);
                Open(silentPort);
                Assert.Equal(0, Meg_init.TR_Serial_Job("1", "AB", "R", 2, ref rsvData, ref tx));
                socat.Kill();

                // The three failures must show their messages in this order: the disposed form,
                // then busy, then no answer from the silent pty.
                Assert.Equal(new[] { "Message141", "Message140", "Message116" }.Select(Module1.g_ClsAppMessage.GetMessage), boxes.Texts);
            }
        }
    }
}
