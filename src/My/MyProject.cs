/*
 * Holds one lazily made MyApplication and Computer and one MyForms, whose frmMain property hands
 * back the same form until that form is disposed. Main runs the application object, and its
 * OnCreateMainForm takes that default frmMain as the main form, so any code reaching
 * MyProject.Forms.frmMain works on the running window.
 */
using System;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.Devices;

namespace SCNTMainte.My
{
    /// <summary>
    /// The My namespace that Visual Basic generates: the application, the computer and the default
    /// instances of the forms.
    /// </summary>
    internal static class MyProject
    {
        private static MyApplication m_Application;
        private static Computer m_Computer;
        private static readonly MyForms m_Forms = new MyForms();

        internal static MyApplication Application
        {
            get
            {
                if (m_Application == null)
                    m_Application = new MyApplication();
                return m_Application;
            }
        }

        internal static Computer Computer
        {
            get
            {
                if (m_Computer == null)
                    m_Computer = new Computer();
                return m_Computer;
            }
        }

        internal static MyForms Forms
        {
            get { return m_Forms; }
        }

        internal sealed class MyForms
        {
            private frmMain m_frmMain;

            /// <summary>
            /// The default instance, made anew when it was disposed.
            /// </summary>
            public frmMain frmMain
            {
                get
                {
                    // Checking IsDisposed lets a caller dispose the form and get a fresh one on
                    // the next access, which is how the tests reset it.
                    if (m_frmMain == null || m_frmMain.IsDisposed)
                        m_frmMain = new frmMain();
                    return m_frmMain;
                }
            }
        }
    }

    internal class MyApplication : WindowsFormsApplicationBase
    {
        public MyApplication()
        {
            this.IsSingleInstance = false;
            this.EnableVisualStyles = true;
            // With SaveMySettingsOnExit, settings such as the bound port name are written when Run
            // ends, and Run ends once frmMain closes.
            this.SaveMySettingsOnExit = true;
            this.ShutdownStyle = ShutdownMode.AfterMainFormCloses;
        }

        protected override void OnCreateMainForm()
        {
            this.MainForm = MyProject.Forms.frmMain;
        }

        [STAThread]
        internal static void Main(string[] args)
        {
            MyProject.Application.Run(args);
        }
    }
}
