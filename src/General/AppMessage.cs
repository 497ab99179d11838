using System;
using System.Resources;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace SCNTMainte.General
{
    /// <summary>
    /// Looks up message text by key through a resource set named after this type's full name.
    /// </summary>
    public class AppMessage
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public AppMessage()
        {
        }

        /// <summary>
        /// A key that is not found makes GetObject return null, which Conversions.ToString passes
        /// on, so the caller shows an empty box.
        /// </summary>
        public String GetMessage(String resStr)
        {
            // A new ResourceManager is built on every call, so each lookup pays the setup cost
            // again.
            ResourceManager r
               = new ResourceManager(this.GetType());

            return Conversions.ToString(r.GetObject(resStr));
        }
    }
}
