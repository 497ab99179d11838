/*
 * Checks message lookup, and checks that starting the application shows frmMain and keeps the port
 * name typed into it.
 */
using System.Windows.Forms;
using SCNTMainte.General;
using SCNTMainte.My;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SCNTMainte.Tests
{
    public class AppTests
    {
        [Fact]
        public void GetMessageReadsTheEmbeddedResource()
        {
            var messages = new AppMessage();
            Assert.False(string.IsNullOrEmpty(messages.GetMessage("Message141")));
            Assert.True(string.IsNullOrEmpty(messages.GetMessage("NoSuchKey")));
        }

        [Fact]
        public void StartShowsFrmMainAndSavesThePortNameOnClose()
        {
            MyProject.Forms.frmMain.Dispose();
            string name = "PORT-" + System.Environment.TickCount;
            Form shown = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                shown = Form.ActiveForm ?? Application.OpenForms[0];
                // The DataBinding on txtComStart copies this text into MySettings as it changes,
                // so closing the form saves it.
                MyProject.Forms.frmMain.txtComStart.Text = name;
                MyProject.Forms.frmMain.Close();
            };
            timer.Start();
            // Run blocks until the timer closes frmMain, because the tick fires inside Run's
            // message loop.
            MyProject.Application.Run(new string[0]);

            Assert.IsType<frmMain>(shown);
            // Reload rereads the saved settings, so the check sees what was written on exit; the
            // tick-count suffix keeps an earlier run's value from passing.
            MySettings.Default.Reload();
            Assert.Equal(name, MySettings.Default.txtComStart);
        }
    }
}
