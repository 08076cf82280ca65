/*
 * Static helpers that set one property of a WinForms ProgressBar, or advance it by one step, from
 * any thread. Each method wraps the change in a MethodInvoker. When InvokeRequired is true, the
 * call is marshalled with Control.Invoke to the thread that owns the bar's handle. Invoke blocks
 * the caller until the change has run there. On the owning thread the delegate simply runs in
 * place.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Galnono.WinForm.Utilities.DelegatesHelpers
{
    public class ProgressBarDelegates
    {
        public static void SetForeColor(ProgressBar progressBar, Color color)
        {
            MethodInvoker MI = new MethodInvoker(() => progressBar.ForeColor = color);
            // Invoke is synchronous, so a worker thread waits here until the UI thread has applied
            // the colour.
            if (progressBar.InvokeRequired)
            {
                progressBar.Invoke(MI);
            }
            else
            {
                MI.Invoke();
            }
        }

        public static void SetMaximum(ProgressBar progressBar, int maximum)
        {
            MethodInvoker MI = new MethodInvoker(() => progressBar.Maximum = maximum);
            if (progressBar.InvokeRequired)
            {
                progressBar.Invoke(MI);
            }
            else
            {
                MI.Invoke();
            }
        }

        /// <summary>
        /// ProgressBar rejects a Minimum above Maximum. Set the range in an order that keeps it
        /// valid, or the exception comes back through Invoke.
        /// </summary>
        public static void SetMinimum(ProgressBar progressBar, int minimum)
        {
            MethodInvoker MI = new MethodInvoker(() => progressBar.Minimum = minimum);
            if (progressBar.InvokeRequired)
            {
                progressBar.Invoke(MI);
            }
            else
            {
                MI.Invoke();
            }
        }

        public static void SetStep(ProgressBar progressBar, int step)
        {
            MethodInvoker MI = new MethodInvoker(() => progressBar.Step = step);
            if (progressBar.InvokeRequired)
            {
                progressBar.Invoke(MI);
            }
            else
            {
                MI.Invoke();
            }
        }

        /// <summary>
        /// Value must lie within Minimum..Maximum. For example, with a range of 0..100, a value of
        /// 150 throws ArgumentOutOfRangeException instead of being clamped.
        /// </summary>
        public static void SetValue(ProgressBar progressBar, int value)
        {
            MethodInvoker MI = new MethodInvoker(() => progressBar.Value = value);
            if (progressBar.InvokeRequired)
            {
                progressBar.Invoke(MI);
            }
            else
            {
                MI.Invoke();
            }
        }

        /// <summary>
        /// PerformStep adds Step to Value and stops at Maximum. For example, a value of 95 with a
        /// step of 10 ends at 100.
        /// </summary>
        public static void PerformStep(ProgressBar progressBar)
        {
            MethodInvoker MI = new MethodInvoker(() => progressBar.PerformStep());
            if (progressBar.InvokeRequired)
            {
                progressBar.Invoke(MI);
            }
            else
            {
                MI.Invoke();
            }
        }
    }
}
