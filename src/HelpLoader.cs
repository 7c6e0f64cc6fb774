/*
 * Opens topics in FlowBreeze.chm, found in the folder from
 * FileLocations.GetFlowBreezeAssemblyDirectory, by numeric topic id, and logs errors instead of
 * throwing.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace FlowBreeze
{
    public static class HelpLoader
    {

        public static string GetHelpFilePath()
        {
            string flowBreezeFolder = FileLocations.GetFlowBreezeAssemblyDirectory();
            return Path.Combine(flowBreezeFolder, "FlowBreeze.chm");
        }

        public static void OpenHelpPage(Control parent, FBHelpTopic topicId)
        {
            try
            {
                string filepath = GetHelpFilePath();
                // The topic enum is passed as its integer value written as invariant-culture text.
                Help.ShowHelp(parent, filepath, HelpNavigator.TopicId, ((int)topicId).ToString(CultureInfo.InvariantCulture));
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        public static void OpenHelpPage(FBHelpTopic topicId)
        {
            OpenHelpPage(null, topicId);
        }

    }
}
