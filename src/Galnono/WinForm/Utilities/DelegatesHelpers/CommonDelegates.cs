/*
 * Sets a control's Enabled flag from any thread, marshalling onto the control's owning thread when
 * needed.
 */
using System.Windows.Forms;

namespace Galnono.WinForm.Utilities.DelegatesHelpers
{
    /// <summary>
    /// Cross-thread safe helpers shared by the control-specific delegate classes.
    /// </summary>
    public class CommonDelegates
    {
        public static void SetEnableState(Control control, bool enabled)
        {
            MethodInvoker method = delegate
            {
                control.Enabled = enabled;
            };
            // Invoke blocks the calling thread until the UI thread has run the change.
            if (control.InvokeRequired)
            {
                control.Invoke(method);
            }
            else
            {
                method.Invoke();
            }
        }
    }
}
