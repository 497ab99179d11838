/*
 * Gives typed, read-only access to the strings in the SCNTMainte.General.AppMessage resources
 * through 44 static properties, Message101 through Message144, each looking up the key of its own
 * name. They share one ResourceManager that is built on first use and cached. Each lookup passes
 * Culture, which stays null unless set, so lookups follow the thread's current UI culture.
 * AppMessage.GetMessage reads the same base name, but through a new manager on each call and with
 * GetObject; that is how TR_Serial_Job obtains its texts.
 */
namespace SCNTMainte.My.Resources {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスによって自動生成されました。
    // メンバーを追加または削除するには .ResX ファイルを編集して、/str オプションを指定して
    // ResGen を再実行するか、または VS プロジェクトをビルドし直してください。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class General_AppMessage {
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null until Culture is set; GetString treats a null culture as the current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal General_AppMessage() {
        }
        
        /// <summary>
        ///   このクラスで使用されるキャッシュ済みの ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Created once on first read, for the base name SCNTMainte.General.AppMessage in
                // the assembly holding this class, and reused for every later lookup.
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SCNTMainte.General.AppMessage", typeof(General_AppMessage).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                // A value set here changes every later property read in this class, but not
                // AppMessage.GetMessage, which passes no culture.
                resourceCulture = value;
            }
        }
        
        internal static string Message101 {
            get {
                // GetString yields null when the key is absent from the resources, and a resource
                // set missing from the assembly raises MissingManifestResourceException; the same
                // holds for every property below.
                return ResourceManager.GetString("Message101", resourceCulture);
            }
        }
        
        internal static string Message102 {
            get {
                return ResourceManager.GetString("Message102", resourceCulture);
            }
        }
        
        internal static string Message103 {
            get {
                return ResourceManager.GetString("Message103", resourceCulture);
            }
        }
        
        internal static string Message104 {
            get {
                return ResourceManager.GetString("Message104", resourceCulture);
            }
        }
        
        internal static string Message105 {
            get {
                return ResourceManager.GetString("Message105", resourceCulture);
            }
        }
        
        internal static string Message106 {
            get {
                return ResourceManager.GetString("Message106", resourceCulture);
            }
        }
        
        internal static string Message107 {
            get {
                return ResourceManager.GetString("Message107", resourceCulture);
            }
        }
        
        internal static string Message108 {
            get {
                return ResourceManager.GetString("Message108", resourceCulture);
            }
        }
        
        internal static string Message109 {
            get {
                return ResourceManager.GetString("Message109", resourceCulture);
            }
        }
        
        /// <summary>
        /// TR_Serial_Job fetches this key through AppMessage.GetMessage as the caption of the box
        /// that shows an exception raised while sending.
        /// </summary>
        internal static string Message110 {
            get {
                return ResourceManager.GetString("Message110", resourceCulture);
            }
        }
        
        internal static string Message111 {
            get {
                return ResourceManager.GetString("Message111", resourceCulture);
            }
        }
        
        internal static string Message112 {
            get {
                return ResourceManager.GetString("Message112", resourceCulture);
            }
        }
        
        internal static string Message113 {
            get {
                return ResourceManager.GetString("Message113", resourceCulture);
            }
        }
        
        internal static string Message114 {
            get {
                return ResourceManager.GetString("Message114", resourceCulture);
            }
        }
        
        internal static string Message115 {
            get {
                return ResourceManager.GetString("Message115", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key of the text TR_Serial_Job shows when all three attempts time out.
        /// </summary>
        internal static string Message116 {
            get {
                return ResourceManager.GetString("Message116", resourceCulture);
            }
        }
        
        internal static string Message117 {
            get {
                return ResourceManager.GetString("Message117", resourceCulture);
            }
        }
        
        internal static string Message118 {
            get {
                return ResourceManager.GetString("Message118", resourceCulture);
            }
        }
        
        internal static string Message119 {
            get {
                return ResourceManager.GetString("Message119", resourceCulture);
            }
        }
        
        internal static string Message120 {
            get {
                return ResourceManager.GetString("Message120", resourceCulture);
            }
        }
        
        internal static string Message121 {
            get {
                return ResourceManager.GetString("Message121", resourceCulture);
            }
        }
        
        internal static string Message122 {
            get {
                return ResourceManager.GetString("Message122", resourceCulture);
            }
        }
        
        internal static string Message123 {
            get {
                return ResourceManager.GetString("Message123", resourceCulture);
            }
        }
        
        internal static string Message124 {
            get {
                return ResourceManager.GetString("Message124", resourceCulture);
            }
        }
        
        internal static string Message125 {
            get {
                return ResourceManager.GetString("Message125", resourceCulture);
            }
        }
        
        internal static string Message126 {
            get {
                return ResourceManager.GetString("Message126", resourceCulture);
            }
        }
        
        internal static string Message127 {
            get {
                return ResourceManager.GetString("Message127", resourceCulture);
            }
        }
        
        internal static string Message128 {
            get {
                return ResourceManager.GetString("Message128", resourceCulture);
            }
        }
        
        internal static string Message129 {
            get {
                return ResourceManager.GetString("Message129", resourceCulture);
            }
        }
        
        internal static string Message130 {
            get {
                return ResourceManager.GetString("Message130", resourceCulture);
            }
        }
        
        internal static string Message131 {
            get {
                return ResourceManager.GetString("Message131", resourceCulture);
            }
        }
        
        internal static string Message132 {
            get {
                return ResourceManager.GetString("Message132", resourceCulture);
            }
        }
        
        internal static string Message133 {
            get {
                return ResourceManager.GetString("Message133", resourceCulture);
            }
        }
        
        internal static string Message134 {
            get {
                return ResourceManager.GetString("Message134", resourceCulture);
            }
        }
        
        internal static string Message135 {
            get {
                return ResourceManager.GetString("Message135", resourceCulture);
            }
        }
        
        internal static string Message136 {
            get {
                return ResourceManager.GetString("Message136", resourceCulture);
            }
        }
        
        internal static string Message137 {
            get {
                return ResourceManager.GetString("Message137", resourceCulture);
            }
        }
        
        internal static string Message138 {
            get {
                return ResourceManager.GetString("Message138", resourceCulture);
            }
        }
        
        internal static string Message139 {
            get {
                return ResourceManager.GetString("Message139", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key of the text shown when TR_Serial_Job is called while fMain_Port is nonzero.
        /// </summary>
        internal static string Message140 {
            get {
                return ResourceManager.GetString("Message140", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key of the text shown when SerialPort1 is not open at the start of a transfer.
        /// </summary>
        internal static string Message141 {
            get {
                return ResourceManager.GetString("Message141", resourceCulture);
            }
        }
        
        internal static string Message142 {
            get {
                return ResourceManager.GetString("Message142", resourceCulture);
            }
        }
        
        internal static string Message143 {
            get {
                return ResourceManager.GetString("Message143", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key of the text shown when characters 2 to 5 of a reply are not "0000".
        /// </summary>
        internal static string Message144 {
            get {
                return ResourceManager.GetString("Message144", resourceCulture);
            }
        }
    }
}
