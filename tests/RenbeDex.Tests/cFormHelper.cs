using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace RenbeDex.Tests
{
    /// <summary>
    /// Drives the program's windows: their tool strip items and the modal windows they open.
    /// </summary>
    public static class cFormHelper
    {
        /// <summary>
        /// Starts the main window as Program does, in the working directory, and waits until it has
        /// loaded every scenario.
        /// </summary>
        public static frMain lsStart()
        {
            var f = new frMain();
            f.Show();
            lsWaitLoaded(f);
            return f;
        }

        public static void lsWaitLoaded(frMain f)
        {
            lsWait(() => lsField<cChartDataCollectionScenarios>(f, "gCD") is cChartDataCollectionScenarios cd
                && cd.Count == cd.ScenCount && ((StatusStrip)f.Controls["ssMain"]).Items["tsslMain"].Text == "");
        }

        /// <summary>
        /// Runs the message loop until done says so, for up to 12 seconds.
        /// </summary>
        public static void lsWait(Func<bool> done)
        {
            for (int i = 0; i < 600 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static T lsField<T>(Form f, string name)
        {
            return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        public static IEnumerable<ToolStripItem> lsItems(ToolStripItemCollection items)
        {
            return items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? lsItems(d.DropDownItems) : new ToolStripItem[0]));
        }

        public static void lsClick(Form f, string item) { lsItems(((ToolStrip)f.Controls["tsMain"]).Items).Single(i => i.Name == item).PerformClick(); }

        private static Timer answering;

        /// <summary>
        /// Answers the modal windows that the next click opens, in turn: an input box gets the
        /// text and OK (Cancel for null); a message box is closed and its title and text kept in the list.
        /// </summary>
        public static List<string> lsAnswer(params string[] answers)
        {
            var messages = new List<string>();
            var queue = new Queue<string>(answers);
            var handled = new HashSet<Form>();
            answering?.Dispose();
            answering = new Timer { Interval = 50 };
            answering.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && !handled.Contains(x));
                TextBox box = f?.Controls.OfType<TextBox>().FirstOrDefault();
                if (f == null || (box != null && queue.Count == 0)) return;
                handled.Add(f);
                if (box == null)
                {
                    // Mono's message box keeps its text in a field of its own.
                    messages.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f));
                    f.Close();
                    return;
                }
                string text = queue.Dequeue();
                if (text != null) box.Text = text;
                ((Button)f.Controls[text == null ? "cancelButton" : "okButton"]).PerformClick();
            };
            answering.Start();
            return messages;
        }

    }
}
