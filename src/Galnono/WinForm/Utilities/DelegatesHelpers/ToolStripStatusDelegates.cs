/*
 * Thread-safe text setters for tool strip items, which are not controls themselves, so the
 * marshalling check and Invoke go through each item's Owner ToolStrip.
 */
using System.Windows.Forms;

namespace Galnono.WinForm.Utilities.DelegatesHelpers
{
	internal class ToolStripStatusDelegates
	{
		public static void SetText(ToolStripStatusLabel statusLabel, string text)
		{
			MethodInvoker method = delegate
			{
				statusLabel.Text = text;
			};
			// Owner is dereferenced here, so the item must already be placed on a ToolStrip.
			if (statusLabel.Owner.InvokeRequired)
			{
				statusLabel.Owner.Invoke(method);
			}
			else
			{
				method.Invoke();
			}
		}

		public static void SetText(ToolStripDropDownButton dropdownButton, string text)
		{
			MethodInvoker method = delegate
			{
				dropdownButton.Text = text;
			};
			if (dropdownButton.Owner.InvokeRequired)
			{
				dropdownButton.Owner.Invoke(method);
			}
			else
			{
				method.Invoke();
			}
		}
	}
}
