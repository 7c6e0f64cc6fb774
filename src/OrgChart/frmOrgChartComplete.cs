/*
 * Completion dialog shown after a chart is built. HideCompletedDialog exposes the checkbox state
 * so the caller can persist it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace FlowBreeze.OrgChart
{
	public partial class frmOrgChartComplete
	{

	    public frmOrgChartComplete()
	    {
	        InitializeComponent();
	    }

	    protected override void OnLoad(System.EventArgs e)
	    {
	        base.OnLoad(e);
	        // Fonts and anchors are set at load, after InitializeComponent, keeping Help at the
	        // bottom left and OK at the bottom right.
	        lblHeading.Font = new Font("Tahoma", 11.0F, FontStyle.Bold);
	        lblTips.Font = new Font("Tahoma", 11.0F, FontStyle.Bold);
	        btnHelp.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
	        btnOK.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
	    }

	    public bool HideCompletedDialog
	    {
	        get { return chkHideMessage.Checked; }
	    }

	    private void btnHelp_Click(object sender, System.EventArgs e)
	    {
	        FlowBreeze.HelpLoader.OpenHelpPage(FlowBreeze.FBHelpTopic.OrgChart);
	    }
	}
}
