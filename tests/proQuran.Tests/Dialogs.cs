using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace proQuran.Tests
{
    /// <summary>Answers the modal dialogs a handler opens, as a user would, so that no test waits on one.</summary>
    internal static class Dialogs
    {
        // Answers the next dialogs in turn: fill, press that button; or cancel.
        public static Timer Answer(params (string button, Action<Form> fill)[] pSteps)
        {
            var t = new Timer { Interval = 200 };
            Form done = null;
            int i = 0;
            t.Tick += (s, e) =>
            {
                Form d = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !x.InvokeRequired);
                if (d == null || d == done) return;
                done = d;
                try
                {
                    var step = pSteps[i++];
                    step.fill?.Invoke(d);
                    Controls(d).OfType<Button>().First(x => x.Text.Replace("&", "") == step.button).PerformClick();
                }
                catch { (d.CancelButton as Button ?? Controls(d).OfType<Button>().First()).PerformClick(); }
            };
            t.Start();
            return t;
        }

        public static IEnumerable<Control> Controls(Control c) => c.Controls.Cast<Control>().SelectMany(x => Controls(x).Prepend(x));
    }
}
