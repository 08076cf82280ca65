/*
 * Reads and sets a RadioButton's Checked state from any thread: each access is wrapped in a
 * MethodInvoker and run through Control.Invoke when the caller is off the control's thread,
 * otherwise run directly; enabling is passed on to CommonDelegates.
 */
using System.Windows.Forms;

namespace Galnono.WinForm.Utilities.DelegatesHelpers
{
    /// <summary>
    /// Contains cross-thread safe methods to access the common properties of a .NET RadioButton.
    /// </summary>
    public class RadioButtonDelegates
    {
        public static bool GetCheckedState(RadioButton radioButton)
        {
            // The delegate captures returnValue, and Invoke blocks until the delegate finishes, so
            // the value read on the UI thread is set before it is returned.
            bool returnValue = false;
            MethodInvoker method = delegate() { returnValue = radioButton.Checked; };

            if (radioButton.InvokeRequired)
            {
                radioButton.Invoke(method);
            }
            else
            {
                method.Invoke();
            }

            return returnValue;
        }

        public static void SetCheckedState(RadioButton radioButton, bool isChecked)
        {
            MethodInvoker method = delegate() { radioButton.Checked = isChecked; };

            if (radioButton.InvokeRequired)
            {
                radioButton.Invoke(method);
            }
            else
            {
                method.Invoke();
            }
        }

        public static void SetEnableState(RadioButton radioButton, bool enabled)
        {
            CommonDelegates.SetEnableState(radioButton, enabled);
        }
    }
}
