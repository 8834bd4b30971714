using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Answers the windows that the code under test opens on this thread, from a timer. A check
    /// that fails in an answer closes that window and is thrown again by Rethrow, so it fails the
    /// test instead of leaving a modal window open.
    /// </summary>
    internal static class Dialogs
    {
        private static Exception failure;

        /// <summary>Runs action once on the newest shown form of type T on this thread for which ready holds.</summary>
        public static void When<T>(Action<T> action, Func<T, bool> ready = null) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && !f.InvokeRequired && (ready == null || ready(f)));
                if (form != null)
                {
                    timer.Dispose();
                    Answer(form, () => action(form));
                }
            };
            timer.Start();
        }

        /// <summary>Runs action on the form; a failure closes the form and is kept for Rethrow.</summary>
        public static void Answer(Form form, Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                failure = failure ?? e;
                form.Close();
            }
        }

        /// <summary>Throws the first failure met in an answer since the last call.</summary>
        public static void Rethrow()
        {
            Exception e = failure;
            failure = null;
            if (e != null)
            {
                throw new Exception("In a dialog: " + e.Message, e);
            }
        }

        /// <summary>A message box's text (Mono shows one as a form of its own, the text in a private field); null for any other form.</summary>
        public static string MessageBoxText(Form f)
        {
            return f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string;
        }
    }
}
