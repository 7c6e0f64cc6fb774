/*
 * Exposes the add-in host's window handle, read once at construction, as an IWin32Window.
 */
using System.Windows.Forms;

namespace FlowBreeze
{
    // added 5/8/12, for standalone add-in
    public class WindowWrapper : IWin32Window
    {
        private System.IntPtr _hwnd;

        public WindowWrapper()
        {
            _hwnd = new System.IntPtr(AddinModule.CurrentInstance.ExcelApp.Hwnd);
        }

        public System.IntPtr Handle
        {
            get { return _hwnd; }
        }
    }
}
