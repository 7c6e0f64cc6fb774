using System;
using System.Windows.Forms;

using Microsoft.Win32;
using Excel = Microsoft.Office.Interop.Excel;
using Infralution;
using Infralution.Licensing.Forms;

namespace FlowBreeze
{
	internal static class SheetProperties
	{
		// number of days allowed in trial mode
		private const int trialLen = 30;

		// license constants
		private static string datFile = "sli4.dat";
		private static string product = "FlowBreeze";
		private static int productVersion = 4;

		/// <summary>
		/// is the current worksheet valid to add a flowchart to
		/// </summary>
		/// <returns>true | false</returns>
		internal static bool IsCurrentWorksheetValid()
		{
			// sheet must be activated
			if (!IsActiveSheetValid(true))
				return false;

			// continue if sheetproperties have been set
			bool isValidLic = false;
			try
			{
				// The license product name joins the product and the version, so a license for
				// another version does not match.
				string pName = SheetProperties.product + SheetProperties.productVersion.ToString();
				EncryptedLicenseProvider licProv = new EncryptedLicenseProvider();
				EncryptedLicense lic = licProv.GetEncryptedLicenseOrDefault(pName, FileLocations.GetLicenseFilePath());

				// return if the product is already licensed
				if (lic != null)
					return true;

				// check for non-valid license status
				if ((licProv.LicenseStatus == LicenseStatus.InvalidLeaked) ||
					(licProv.LicenseStatus == LicenseStatus.InvalidOldVersion) ||
					(licProv.LicenseStatus == LicenseStatus.InvalidRefunded))
				{
					Messages.ShowInvalidLicenseMessage(licProv.LicenseStatus);
					return false;
				}

				int z = 0;
				// The trial dialog is shown at most three times, for example when license installs
				// keep failing. If the loop runs out, the method returns isValidLic, which stays
				// false.
				while ((lic == null) && (z < 3))
				{
					// then check if passed the trial period
					EvaluationMonitor em = new IsolatedStorageEvaluationMonitor(datFile);

					// return if still in the trial period
					if ((em.DaysInUse <= trialLen) && !AddinModule.CurrentInstance.IsNewTrialDay())
						return true;

					// otherwise show the trial form msg
					EvaluationDialogResult trialCode;
					using (frmTrial frmTrial = new frmTrial(em, "FlowBreeze"))
					{
						frmTrial.ShowDialog();

						// check the dialog results
						trialCode = frmTrial.EvaluationDialogResult;
					}

					// A result of zero is treated as the user declining, and access is refused.
					if ((int)trialCode == 0)
						return false;
					else if (trialCode == EvaluationDialogResult.Continue)
						return true;
					else if (trialCode == EvaluationDialogResult.InstallLicense)
					{
						using (frmInstallLicense frm2 = new frmInstallLicense(null, pName))
						if (frm2.ShowDialog() == DialogResult.OK)
						{
							// After a license is installed, the loop condition lic == null ends
							// the loop, but the method still returns false, so this call does not
							// proceed.
							lic = frm2.License;
							if (lic != null)
								AddinModule.CurrentInstance.SetRibbonProps(btEdition.Standard);
						}
					}
					z++;
				}
			}
			catch (Exception ee)
			{
				// On any exception access is refused.
				isValidLic = false;
				EventLogger.LogEvent(ee);
			}
			return isValidLic;
		}

		/// <summary>
		/// shows the license install msg
		/// </summary>
		internal static void SetSheetProperties()
		{
			// prompt the user to install the license
			try
			{
				string pName = product + productVersion.ToString();
				EncryptedLicenseProvider licenseProvider = new EncryptedLicenseProvider();
				using (frmInstallLicense frm = new frmInstallLicense(licenseProvider.GetEncryptedLicenseOrDefault(pName, FileLocations.GetLicenseFilePath()), pName))
				if (frm.ShowDialog() == DialogResult.OK)
				{
					if (frm.License != null)
					{
						AddinModule.CurrentInstance.SetRibbonProps(btEdition.Standard);
					}
				}
			}
			catch (Exception ee)
			{
				EventLogger.LogEvent(ee);
				Messages.ShowTopLevelErrMessage((string.Format("the {0} license registration", product)));
			}
		}

		/// <summary>
		/// gets the license edition
		/// </summary>
		internal static btEdition GetEdition()
		{
			// return expired by default
			btEdition edition = btEdition.Expired;
			try
			{
				// check for the LICENSE KEY
				string pName = product + productVersion.ToString();
				EncryptedLicenseProvider licenseProvider = new EncryptedLicenseProvider();
				if (licenseProvider.GetEncryptedLicenseOrDefault(pName, FileLocations.GetLicenseFilePath()) != null)
				{
					edition = btEdition.Standard;
				}
				else
				{
					// check if still in the trial period
					IsolatedStorageEvaluationMonitor em = new IsolatedStorageEvaluationMonitor(datFile);
					// The day limit is inclusive, so day 30 still counts as Trial.
					if (em.DaysInUse <= trialLen)
					{
						edition = btEdition.Trial;
					}
					else
					{
						edition = btEdition.Expired;
					}
				}
			}
			catch (Exception ee)
			{
				EventLogger.LogEvent(ee);
			}
			return edition;
		}


		/// <summary>
		/// checks to see if the current worksheet is valid for the add-in are valid
		/// </summary>
		/// <returns>true | false</returns>
		private static bool IsActiveSheetValid(bool showMessage)
		{
			// default to sheet not valid
			bool sheetIsValid = false;

			// continue if SheetProperties have been set
			try
			{
				// check if the active sheet 
				Excel.Worksheet sheet = XL.App.ActiveSheet as Excel.Worksheet;
				if (sheet != null)
				{
					sheetIsValid = true;
					Utilities.MRCO(sheet);
				}

				// display a message that the sheet is invalid
				if ((showMessage) & (sheetIsValid == false))
					Messages.ShowSheetAccessErrMessage();
			}
			catch (Exception ee)
			{
				EventLogger.LogEvent(ee);
			}
			return sheetIsValid;
		}

	}
}
