/*
 * Runs the template commands: each standard or VSM command shows a dialog seeded with the saved
 * template properties. After OK, it builds the template, saves the edited properties and calls
 * FB_SnapAll. Cancel leaves everything unchanged. Every command logs exceptions and shows a
 * top-level error message instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ExcelApp = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using FlowBreeze.Forms;

namespace FlowBreeze
{
    public static class TemplateController
    {
        public static void CreateTemplate()
        {
            try
            {
                TemplateProperties tProps = DataAccessXML.LoadTemplateProperties();
                List<Symbol> symbols = DataAccessXML.LoadActiveSymbolData();
                SymbolInfo symInfo = new SymbolInfo();
                // The widest active symbol, never less than 2, is passed to the dialog together
                // with the saved properties.
                int maxWidth = symInfo.GetMaxWidth(symbols);
                bool isOkClicked = false;

                using (frmTemplateGenerator dlg = new frmTemplateGenerator(tProps, maxWidth))
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        tProps = dlg.TemplateSettings;
                        isOkClicked = true;
                    }
                }

                if (isOkClicked)
                {
                    TemplateGenerator tGen = new TemplateGenerator();
                    // The steps after OK run in a fixed order: the template is built first, then
                    // the edited settings are saved, then FB_SnapAll runs. If building throws,
                    // neither the save nor the snap happens.
                    tGen.CreateTemplate(tProps);

                    DataAccessXML.SaveTemplateProperties(tProps);

                    AddinModule.CurrentInstance.FB_SnapAll();
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowTopLevelErrMessage("Create Template");
            }
        }

        public static void CreateVSMTemplate()
        {
            try
            {
                bool isOkClicked = false;
                TemplateProperties tProps = DataAccessXML.LoadTemplateProperties();

                // The VSM dialog gets only the saved properties, with no symbol width.
                using (frmVSMTemplateGenerator dlg = new frmVSMTemplateGenerator(tProps))
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        tProps = dlg.TemplateSettings;
                        isOkClicked = true;
                    }
                }

                if (isOkClicked)
                {
                    VSMTemplateGenerator tGen = new VSMTemplateGenerator();
                    tGen.CreateTemplate(tProps);

                    DataAccessXML.SaveTemplateProperties(tProps);

                    AddinModule.CurrentInstance.FB_SnapAll();
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowTopLevelErrMessage("Create VSM Template");
            }
            finally 
            {
                // In the VSM path, screen updating is switched back on whether the template was
                // built, cancelled or failed.
                XL.App.ScreenUpdating = true;
            }
        }

        public static void LoadTemplate(bool newBook)
        {
            try
            {
                TemplateLoader tLoader = new TemplateLoader();
                // newBook is passed straight to OpenTemplateFile; this method adds only the error
                // logging and message.
                tLoader.OpenTemplateFile(newBook);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowTopLevelErrMessage("Load Template");
            }
        }
    }
}
