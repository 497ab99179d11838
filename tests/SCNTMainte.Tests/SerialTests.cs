using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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
            MyProject.Forms.frmMain.Dispose();
            frmMain form = MyProject.Forms.frmMain;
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
            readonly Timer timer = new Timer { Interval = 100 };

            public MessageBoxes()
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                    {
                        if (f is frmMain) continue;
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
                Assert.False(Open("/tmp/no-such-port").SerialPort1.IsOpen);
                Assert.Single(boxes.Texts);
            }
        }
    }
}
