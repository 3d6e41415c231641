using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The jobs open modal windows that share Application.OpenForms, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CleverControlManual.Tests
{
    /// <summary>
    /// Answers the modal windows that a job opens (its dialogs and message boxes) as the clerk
    /// would: a timer on the test's thread hands each one, once, to the given answer while the modal
    /// loop runs. Each answer is posted to the window's own loop, so a dialog that it opens gets its
    /// answer too.
    /// </summary>
    sealed class Dialogos : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 100 };
        readonly HashSet<Form> vistos = new HashSet<Form>();

        public Dialogos(Action<Form> pResponder)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    if (vistos.Add(f))
                        f.BeginInvoke(pResponder, f);
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
            // The program releases each of its dialogs once it has read its result; one left
            // undisposed makes Mono's finalizer end the program.
            foreach (Form f in vistos.Where(f => f.GetType().Namespace == "CleverControlManual"))
                Assert.True(f.IsDisposed, f.GetType().Name + " quedó sin liberar");
        }
    }
}
