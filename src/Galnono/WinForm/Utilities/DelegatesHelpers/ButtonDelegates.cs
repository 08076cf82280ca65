/*
 * Sets a WinForms Button's text from any thread, running the assignment through Invoke on the
 * control's owning thread when needed. Enable state is passed on to CommonDelegates.
 */
using System;
using System.Windows.Forms;

namespace Galnono.WinForm.Utilities.DelegatesHelpers
{
    public class ButtonDelegates
    {
        public static void SetText(Button button, string text)
        {
            MethodInvoker method = delegate
            {
                button.Text = text;
            };

            // Invoke blocks the calling thread until the UI thread has run the assignment.
            if (button.InvokeRequired)
            {
                button.Invoke(method);
            }
            else
            {
                method();
            }
        }

        public static void SetEnableState(Button button, Boolean enabled)
        {
            CommonDelegates.SetEnableState(button, enabled);
        }
    }
}
