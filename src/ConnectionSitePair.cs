/*
 * Pairs a flowline name with an integer connection site; the constructor sets both, and the
 * private setters keep them read-only to other classes.
 */
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;

namespace FlowBreeze
{
    public class ConnectionSitePair
    {
        public ConnectionSitePair(string flowlineName, int connectionSite)
        {
            this.FlowlineName = flowlineName;
            this.ConnectionSite = connectionSite;
        }

        public string FlowlineName { get; private set; }
        public int ConnectionSite { get; private set; }
    }
}
