using System;

namespace FlowBreeze
{
    /// <summary>
    /// Thrown when a flowchart wizard entry cannot be parsed; ParsingError holds the message
    /// shown to the user (cell, entry and error description).
    /// </summary>
    public class WizardEntryException : Exception
    {
        public WizardEntryException(string message) : base(message)
        {
        }

        public string ParsingError
        {
            get { return this.Message; }
        }
    }
}
