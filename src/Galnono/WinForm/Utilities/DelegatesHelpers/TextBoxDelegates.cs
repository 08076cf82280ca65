/*
 * Static helpers read or change a TextBox's text, enabled state, fore color and font from any
 * thread. Each wraps the property access in a MethodInvoker. When InvokeRequired is true, the
 * delegate runs synchronously on the control's UI thread through Invoke; otherwise it is called
 * directly.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Galnono.WinForm.Utilities.DelegatesHelpers
{
	public class TextBoxDelegates
	{
		public static string GetText(TextBox textBox)
		{
			// Stays empty until the delegate runs. Invoke blocks until the UI thread finishes, so
			// the captured value is set before it is returned.
			string returnValue = string.Empty;
			MethodInvoker method = delegate
			{
				returnValue = textBox.Text;
			};
			if (textBox.InvokeRequired)
			{
				textBox.Invoke(method);
			}
			else
			{
				method.Invoke();
			}
			return returnValue;
		}

		public static void SetText(TextBox textBox, string text)
		{
			MethodInvoker method = delegate
			{
				textBox.Text = text;
			};
			if (textBox.InvokeRequired)
			{
				textBox.Invoke(method);
			}
			else
			{
				method.Invoke();
			}
		}

		public static void SetEnableState(TextBox textBox, bool enabled)
		{
			CommonDelegates.SetEnableState(textBox, enabled);
		}

		public static void SetForeColor(TextBox textBox, Color color)
		{
			MethodInvoker method = delegate
			{
				textBox.ForeColor = color;
			};
			if (textBox.InvokeRequired)
			{
				textBox.Invoke(method);
			}
			else
			{
				method.Invoke();
			}
		}

		public static void SetFont(TextBox textBox, Font font)
		{
			MethodInvoker method = delegate
			{
				textBox.Font = font;
			};
			if (textBox.InvokeRequired)
			{
				textBox.Invoke(method);
			}
			else
			{
				method.Invoke();
			}
		}
	}
}
