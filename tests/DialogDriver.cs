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
        private readonly List<KeyValuePair<Type, Action<Form>>> _answers = new List<KeyValuePair<Type, Action<Form>>>();
        private readonly Timer _timer = new Timer { Interval = 40 };
        private readonly Dictionary<Form, DateTime> _answered = new Dictionary<Form, DateTime>();
        private readonly Dictionary<Form, DateTime> _unanswered = new Dictionary<Form, DateTime>();
        public readonly List<string> Messages = new List<string>();
        public readonly List<Exception> Errors = new List<Exception>();
        public int TrialDialogs;

        public DialogDriver()
        {
            _timer.Tick += (s, e) => AnswerOpenDialogs();
            _timer.Start();
        }

        /// <summary>Answers the next dialog of type T with the given action (before the standing answers).</summary>
        public DialogDriver Answer<T>(Action<T> act) where T : Form
        {
            _answers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => act((T)f)));
            return this;
        }

        private void AnswerOpenDialogs()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || !f.Modal)
                    continue;
                if (_answered.ContainsKey(f))
                {
                    // A dialog that stays open after its answer (a check failed) would hang the run.
                    if (DateTime.Now > _answered[f])
                    {
                        Errors.Add(new InvalidOperationException("dialog still open after its answer: " + f.GetType().Name));
                        _answered[f] = DateTime.MaxValue;
                        f.Close();
                    }
                    continue;
                }
                var answer = _answers.FirstOrDefault(a => a.Key.IsInstanceOfType(f));
                if (answer.Value != null)
                {
                    // Run outside the tick, so that a dialog the answer opens gets answered too.
                    _answers.Remove(answer);
                    _answered[f] = DateTime.Now.AddSeconds(20);
                    f.BeginInvoke((Action)(() =>
                    {
                        try { answer.Value(f); }
                        catch (Exception ex) { Errors.Add(ex); f.Close(); }
                    }));
                }
                else if (f is frmTrial)
                {
                    // Continue is disabled once the trial has expired: the dialog then stays open.
                    TrialDialogs++;
                    _answered[f] = DateTime.Now.AddSeconds(1);
                    Press(f, "btnContinue");
                }
                else if (f.GetType().Name == "MessageBoxForm")
                {
                    var text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    Messages.Add(f.Text + ": " + (text == null ? "" : text.GetValue(f)));
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                }
                else if (!_unanswered.ContainsKey(f))
                {
                    _unanswered[f] = DateTime.Now;
                }
                else if (DateTime.Now - _unanswered[f] > TimeSpan.FromSeconds(20))
                {
                    // A dialog nobody answers would hang the run: note it and close it.
                    Errors.Add(new InvalidOperationException("unanswered dialog " + f.GetType().Name));
                    f.Close();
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

        /// <summary>Stops answering; an answer left unused means its dialog was never shown.</summary>
        public void Dispose()
        {
            _timer.Stop();
            _timer.Dispose();
            foreach (var answer in _answers)
                Errors.Add(new InvalidOperationException("dialog never shown: " + answer.Key.Name));
        }
    }
}
