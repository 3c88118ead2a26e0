using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace OLMViewer.Tests
{
    /// <summary>
    /// Answers the modal dialogs an action opens, one button a dialog ("Button", or "Button:text" to type the text first;
    /// "Close" closes a dialog without buttons), and records what each dialog said. A dialog without the button, such as
    /// Processing, is left to close by itself.
    /// </summary>
    static class Dialogs
    {
        public static Form Last;

        public static List<string> Answer(Action action, params string[] buttons)
        {
            List<string> said = new List<string>();
            Queue<string> answers = new Queue<string>(buttons);
            // A Windows Forms timer ticks on the UI thread. The modal dialog's message loop runs
            // inside action(), so ticks keep coming while the dialog waits.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The newest open modal form is taken, which is the topmost one when dialogs nest.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null || answers.Count == 0)
                    return;
                // Splitting into at most 2 parts lets the typed text itself contain colons.
                string[] answer = answers.Peek().Split(new[] { ':' }, 2);
                // "&" marks a mnemonic in button text, so "&OK" still matches "OK".
                Button button = Find<Button>(dialog).FirstOrDefault(b => b.Text.Replace("&", "") == answer[0]);
                // The button is not there yet, or this dialog has none. The answer stays queued
                // and is tried again on the next tick, 100 ms later.
                if (button == null && answer[0] != "Close")
                    return;
                answers.Dequeue();
                said.Add(Text(dialog));
                Last = dialog;
                foreach (Control input in Find<Control>(dialog).Where(c => c is TextBox || (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)))
                    input.Text = answer.Length > 1 ? answer[1] : input.Text;
                if (button == null)
                    dialog.Close();
                else
                    button.PerformClick();
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return said;
        }

        /// <summary>
        /// The dialog's caption and lines: its labels, or the text a message box draws.
        /// </summary>
        public static string Text(Form dialog)
        {
            // This reads a private field by reflection. A form without it falls back to its
            // labels.
            FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            IEnumerable<string> lines = message != null ? new[] { (string)message.GetValue(dialog) } : Find<Label>(dialog).Select(l => l.Text);
            return dialog.Text + ": " + string.Join(" | ", lines);
        }

        /// <summary>
        /// Depth-first, yielding each control before its children.
        /// </summary>
        public static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                    yield return (T)child;
                foreach (T inner in Find<T>(child))
                    yield return inner;
            }
        }
    }
}
