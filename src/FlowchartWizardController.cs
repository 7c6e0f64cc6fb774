using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using FlowBreeze.Forms;

namespace FlowBreeze
{
	/// <summary>
	/// This is the external interface to the Flowchart Wizard,
	/// which allows one to configure and run the flowchart
	/// wizard from the UI.
	/// </summary>
	public class FlowchartWizardController :IDisposable
	{
		private frmFlowchartWizard _frm;  //the Flowchart Wizard form
		private FlowchartConfig _config;
		private string _sheetName;

		/// <summary>
		/// default constructor.  Default action is 
		/// to create a new form every time,as we need to 
		/// trigger the _config to load the active worksheet.
		/// </summary>
		public FlowchartWizardController()
		{
			_frm = null;
		}

		#region IDisposable Members

		/// <summary>
		/// Clear the frm, if it exists 
		/// (e.g. could not if user hit cancel ) 
		/// </summary>
		public void Dispose()
		{
			Dispose(true);

			// Take the object off of the finalization queue
			// and stop it from being finalized - do to fact it
			// has been disposed.
			GC.SuppressFinalize(this);
		}


		/// <summary>
		/// clean out objects imperitive within release.
		/// </summary>
		/// <param name="disposing">whether or not clean the disposing objects themself</param>
		protected virtual void Dispose(bool disposing)
		{
			//release front end resources here first.
			if (disposing)
			{
				// The form exists only if LoadWizard got as far as creating it, so this call can
				// meet a null or already-disposed form; the empty catch absorbs that.
				try
				{
					//Dispose the form object here first.
					_frm.Dispose();
				}
				catch { }
			}
		}


		#endregion

		/// <summary>
		/// Load the Flowchart Wizard
		/// </summary>
		public void LoadWizard()
		{
			try
			{
				//get the current worksheet - if it does not have content,
				//present the doesn't have content error message
				Worksheet currentWs = XL.App.ActiveSheet as Worksheet;
				if (currentWs != null)
				{
					bool isBlank;

					//check the used range in its own block, so that the
					//range object gets released right after use.
					{
						// An empty sheet still returns a UsedRange object, so the range itself has
						// to be tested for blank content.
						Range currentWsRng = currentWs.UsedRange;

						isBlank = RangeUtilities.RangeIsBlank(currentWsRng);

						Utilities.MRCO(currentWsRng);
					}

					if (isBlank)
					{
						//worksheet has no content - release it right away
						Utilities.MRCO(currentWs);

						Messages.ShowNoSheetContentErrMessage();
						return;
					}

					//if have content, store the sheet name, so that we can use it 
					//later to reference the worksheet and don't have to handle destruction
					//issues
					_sheetName = currentWs.Name;

					//cache the names of the sheets in the workbook
					List<string> sheetNames = new List<string>();

					try
					{
						Workbook wb = currentWs.Parent as Workbook;

						//possible
						if (wb != null)
						{
							Sheets ws = wb.Sheets;

							// Excel sheet collections are 1-based, so the loop below runs from 1
							// to Count inclusive.
							int count = ws.Count;

							//iterate through the sheets, load each one in
							for (int count2 = 1; count2 <= count; count2++)
							{
								try
								{
									// Chart sheets fail the cast and come back null, so only
									// visible worksheets reach the list.
									Worksheet worksheet = ws[count2] as Worksheet;

									//only add the sheet if it is visible 
									//(no point in adding a total of invisible sheets)
									if (worksheet != null && worksheet.Visible == XlSheetVisibility.xlSheetVisible)
									{
										sheetNames.Add(worksheet.Name);
									}

									Utilities.MRCO(worksheet);
								}
								catch
								{
									//couldn't get sheet at this location
								}
							}
							Utilities.MRCO(ws);
						}
						Utilities.MRCO(wb);
					}
					catch
					{
						//if fails for this, no biggy - the list of sheet
						//names is just left incomplete
					}

					//load the flowchart config that will be used in the Flowchart Wizard
					_config = DataAccessXML.LoadFlowchartConfig();

					//get the wizard properties
					FlowchartWizardProperties props = DataAccessXML.LoadFlowchartWizardProperties(_config);

					//Must call _frm.Dispose() after done with it - do so as part of public Dispose
					_frm = new frmFlowchartWizard(_config, props, sheetNames, _sheetName);
					// Removing the handler before adding it keeps it attached only once.
					_frm.FormClosed -= new FormClosedEventHandler(frmFlowchartWizard_FormClosed);
					_frm.FormClosed += new FormClosedEventHandler(frmFlowchartWizard_FormClosed);
					// Show is modeless, so this returns at once and the flowchart is built later
					// in the FormClosed handler.
					_frm.Show();

					Utilities.MRCO(currentWs);
				}
				else
				{
					Messages.ShowSheetAccessErrMessage();
				}
			}
			catch (WizardEntryException yEx)
			{
				// Entry parsing errors show only their parsing message and are not logged.
				MessageBox.Show(yEx.ParsingError);
			}
			catch (Exception ex)
			{
				//log any other error and show it to the user.
				EventLogger.LogEvent(ex);

				MessageBox.Show(ex.Message, "Flowchart Wizard Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Action process which occurs on form closing.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmFlowchartWizard_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				bool runWizard = false;
				bool addDefaultBranchLabels = false;//this is now a form setting, not a form+wizard setting

				FlowchartWizardProperties props = null;
				List<FlowchartWizardEntry> entries = null;


				//only run if the dialog result was ok.  If it wasn't, no point in doing anything.
				if (_frm.DialogResult == DialogResult.OK)
				{
					entries = _frm.Entries;
					props = _frm.WizardProperties;

					addDefaultBranchLabels = _frm.AddDefaultBranchLabelsSetting;

					//we only run the wizard if we have entries.  If we don't we have
					//nothing to do.
					runWizard = true;
				}

				// Entries and props stay null unless the dialog result was OK.
				if (runWizard && entries != null && props != null)
				{
					Cursor.Current = Cursors.WaitCursor;

					//get the sheet from its name
					Sheets s = XL.App.Sheets;
					// The sheet is found again by its stored name in the active workbook's Sheets.
					// If it was renamed or deleted meanwhile, this throws and the outer catch
					// reports it.
					Worksheet wrkSheet = s[_sheetName];

					FlowchartWizard.RunFlowchartWizard(wrkSheet, entries, _config, props);

					// Snapping runs after the shapes exist.
					AddinModule.CurrentInstance.FB_SnapAll();

					Utilities.MRCO(wrkSheet);
					Utilities.MRCO(s);

					if (props.SaveSettings)
					{
						// The branch label setting comes from the form, so it is copied into props
						// just before saving.
						props.AddDefaultBranchLabels = addDefaultBranchLabels;

						DataAccessXML.SaveWizardProperties(props);
					}

				}//end if runWizard
			}
			catch (Exception ex)
			{
				Messages.ShowTopLevelErrMessage("Flowchart Wizard");

				EventLogger.LogEvent(ex);
			}
			finally
			{
				//change the cursor.
				Cursor.Current = Cursors.Default;
			}
		}

	}
}
