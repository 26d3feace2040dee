using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace xe043Appli.Tests
{
    /// <summary>
    /// Closes each message box the code under test shows (Mono's MessageBoxForm) from a timer on
    /// the test's thread, and keeps its text, so the modal paths run without a person.
    /// </summary>
    public sealed class Dialogs : System.IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        /// <summary>The button pressed on a box that has it ("Yes", "OK"); other boxes are closed.</summary>
        public string Answer;
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

        public Dialogs()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Texts.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        Button button = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text == Answer);
                        if (button != null)
                            button.PerformClick();
                        else
                            form.Close();
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
