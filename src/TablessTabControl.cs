using System;
using System.Windows.Forms;

namespace FlowBreeze
{
    /// <summary>
    /// Tab control whose tab strip is hidden at run time, so pages are switched only from code; the
    /// designer still shows tabs.
    /// </summary>
    class TablessTabControl : TabControl
    {
        private const int TCM_ADJUSTRECT = 0x1328;

        // Hide tabs by trapping the TCM_ADJUSTRECT message
        protected override void WndProc(ref Message m)
        {
            // Returning 1 without calling the base procedure stops the control from reserving
            // space for tabs; in design mode the message passes through.
            if (!this.DesignMode && m.Msg == TCM_ADJUSTRECT)
            {
                //Hide the tabs for normal running 
                m.Result = (IntPtr)1;
            }
            else
            {
                // Do normal message processing
                base.WndProc(ref m);
            }
        }
    }
}
