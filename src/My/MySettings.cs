/*
 * Generated settings class holding one user-scoped string, txtComStart, through a single
 * synchronized instance. The first read of Default subscribes AutoSaveSettings to application
 * shutdown, which saves the settings on exit when SaveMySettingsOnExit is true.
 * MySettingsProperty.Settings hands out that same instance.
 */
namespace SCNTMainte.My {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static bool addedHandler;
        
        /// <summary>
        /// Created with the type and wrapped by Synchronized, so property access through Default is
        /// synchronized across threads.
        /// </summary>
        private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));
        
        private static object addedHandlerLockObject = new object();
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MySettings() {
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static void AutoSaveSettings(object sender, global::System.EventArgs e) {
            if (global::SCNTMainte.My.MyProject.Application.SaveMySettingsOnExit) {
                global::SCNTMainte.My.MySettingsProperty.Settings.Save();
            }
        }
        
        public static MySettings Default {
            get {
                // Checked again inside the lock because another thread may have added the handler
                // while this one waited; this keeps AutoSaveSettings subscribed exactly once.
                if ((addedHandler == false)) {
                    lock (addedHandlerLockObject) {
                        if ((addedHandler == false)) {
                            global::SCNTMainte.My.MyProject.Application.Shutdown += new global::Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler(MySettings.AutoSaveSettings);
                            addedHandler = true;
                        }
                    }
                }
                return defaultInstance;
            }
        
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string txtComStart {
            get {
                // Gives "" until a value has been stored, taken from the DefaultSettingValue
                // attribute; an assignment is kept in memory until Save writes it.
                return ((string)(this["txtComStart"]));
            }
            set {
                this["txtComStart"] = value;
            }
        }
    }
}

namespace SCNTMainte.My
{
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed class MySettingsProperty {
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::SCNTMainte.My.MySettings Settings {
            get {
                // Forwards to Default, so the first read here also hooks the shutdown save.
                return global::SCNTMainte.My.MySettings.Default;
            }
        }
    }
}
