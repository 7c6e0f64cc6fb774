/*
 * Inserts a group box: the form opens with the current selection's address, and only when the user
 * confirms are the returned properties turned into a group box, after which all shapes are
 * snapped. Errors are logged and reported under the tool name.
 */
using System;
using FB = FlowBreeze;
using FB_FORMS = FlowBreeze.Forms;
using System.Windows.Forms;

namespace FlowBreeze
{
    public class GroupBoxController
    {
        public void InsertGroupBox()
        {
            try
            {
                string rngAddress = ComHelper.GetSelectedRangeAddress();

                GroupBoxProperties groupBoxProperties = null;
                bool showGroupControl = false;

                // Show Form
                using (FB_FORMS.frmInsertGroupBox f = new FB_FORMS.frmInsertGroupBox(rngAddress))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        groupBoxProperties = f.GroupBoxProperties;
                        showGroupControl = true;
                    }
                }

                if (showGroupControl)
                {
                    //add it
                    GroupBoxOps ops = new GroupBoxOps();
                    // Creation runs after the form is disposed; a cancelled form leaves the sheet
                    // untouched.
                    ops.CreateGroupBox(groupBoxProperties);

                    // support snap to grid
                    AddinModule.CurrentInstance.FB_SnapAll();
                }
            }
            catch (Exception ex)
            {
                FB.EventLogger.LogEvent(ex);
                FB.Messages.ShowTopLevelErrMessage("Insert Group Box");
            }
        }
    }//end class
}
