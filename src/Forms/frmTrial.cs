using System;
using System.Windows.Forms;
using Infralution;
using Infralution.Licensing.Forms;

namespace FlowBreeze
{
    /// <summary>
    /// The trial dialog that SheetProperties.IsCurrentWorksheetValid shows: days used, and the
    /// choices Exit, Continue (only while the trial lasts) and Install License.
    /// </summary>
    internal partial class frmTrial : Form
    {
        // The length of the trial in days (SheetProperties' trialLen).
        private const int trialLen = 30;

        private EvaluationDialogResult _evaluationDialogResult = EvaluationDialogResult.Exit;

        public frmTrial(EvaluationMonitor evaluationMonitor, string productName)
        {
            InitializeComponent();

            int daysInUse = evaluationMonitor.DaysInUse;
            this.Text = productName + " Trial";
            if (daysInUse <= trialLen)
            {
                this.lblMessage.Text = String.Format("You are using the {0}-day trial of {1}. This is day {2} of the trial.",
                    trialLen, productName, daysInUse);
            }
            else
            {
                // After the trial the command does not go on: only a license or Exit remain.
                this.lblMessage.Text = String.Format("The {0}-day trial of {1} has ended ({2} days in use). " +
                    "Please install a license to continue using {1}.", trialLen, productName, daysInUse);
                this.btnContinue.Enabled = false;
                this.AcceptButton = this.btnInstallLicense;
            }
        }

        /// <summary>
        /// The user's choice; Exit when the dialog is closed any other way.
        /// </summary>
        public EvaluationDialogResult EvaluationDialogResult
        {
            get { return _evaluationDialogResult; }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            _evaluationDialogResult = EvaluationDialogResult.Exit;
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            _evaluationDialogResult = EvaluationDialogResult.Continue;
        }

        private void btnInstallLicense_Click(object sender, EventArgs e)
        {
            _evaluationDialogResult = EvaluationDialogResult.InstallLicense;
        }
    }
}
