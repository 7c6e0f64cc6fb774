/*
 * Holds small enums shared by the org chart, one-time license and licensing form code.
 */
namespace FlowBreeze.OrgChart
{
    internal enum FBOrgChartLayout
    {
        
        OrgChart = 97,
        PictureOrgChart = 98,
        NameAndTitleOrgChart = 99,
        HalfCircleOrgChart = 100,
        HorizontalOrgChart = 104
    }
}

namespace FlowBreeze.Infralution
{
    /// <summary>
    /// NotApplicable is the value a new OneTimeLicenseProps starts with, so it also covers keys
    /// that are absent or not in one-time form.
    /// </summary>
    internal enum OneTimeLicenseStatus { NotApplicable, Valid, Invalid }
}


namespace Infralution.Licensing.Forms
{
    public enum LicenseStatus { Unknown, InvalidLeaked, InvalidOldVersion, InvalidRefunded, Valid }
   
    internal enum TextEncoding { Hex, Base32 }
    internal enum EvaluationDialogResult { Exit, Continue, InstallLicense }

}
