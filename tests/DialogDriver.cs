using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FlowBreeze.Tests
{
    /// <summary>
    /// Answers modal dialogs as a user would: a timer on the test's thread (it ticks inside the dialog's
    /// modal loop) finds the open dialog, sets its controls and presses its button. The trial dialog is
    /// answered with Continue and message boxes with OK; their texts are kept.
    /// </summary>
    internal sealed class DialogDriver : IDisposable
    {
        private readonly List<Func<Form, bool>> _answers = new List<Func<Form, bool>>();
        private readonly Timer _timer = new Timer { Interval = 40 };
        public readonly List<string> Messages = new List<string>();
        public int TrialDialogs;

        public DialogDriver()
        {
            _timer.Tick += (s, e) => AnswerOpenDialogs();
            _timer.Start();
        }

        /// <summary>Answers the next dialog of type T with the given action.</summary>
        public DialogDriver Answer<T>(Action<T> act) where T : Form
        {
            _answers.Add(f => { if (!(f is T)) return false; act((T)f); return true; });
            return this;
        }

        private void AnswerOpenDialogs()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || !f.Modal)
                    continue;
                if (f is frmTrial)
                {
                    TrialDialogs++;
                    Press(f, "btnContinue");
                }
                else if (f.GetType().Name == "MessageBoxForm")
                {
                    var text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    Messages.Add(f.Text + ": " + (text == null ? "" : text.GetValue(f)));
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                }
                else
                {
                    var answer = _answers.FirstOrDefault(a => a(f));
                    if (answer != null)
                        _answers.Remove(answer);
                }
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            var found = parent.Controls.Find(name, true);
            if (found.Length == 0)
                throw new InvalidOperationException(parent.Name + " has no control " + name);
            return (T)found[0];
        }

        public static void Press(Control parent, string buttonName)
        {
            Find<Button>(parent, buttonName).PerformClick();
        }

        public static void Type(Control parent, string name, string text)
        {
            Find<Control>(parent, name).Text = text;
        }

        public void Dispose()
        {
            _timer.Stop();
            _timer.Dispose();
        }
    }
}
