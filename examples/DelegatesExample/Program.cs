/*
 * Builds a window with four controls and, once it is shown, starts a worker thread that changes
 * them only through the delegate helpers, reads two values back and asks the window to close.
 * Closing the form ends Application.Run. Main then prints the controls' final state to the
 * console, so the worker's changes can be checked.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Galnono.WinForm.Utilities.DelegatesHelpers;

namespace DelegatesExample
{
    /// <summary>
    /// Opens a small window, lets a worker thread change its controls through the delegate helpers,
    /// prints what the controls then hold and closes the window.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            var form = new Form { Text = "Delegates example", Width = 320, Height = 200 };
            var button = new Button { Text = "Button", Top = 10, Left = 10 };
            var progressBar = new ProgressBar { Top = 40, Left = 10, Width = 200 };
            var radioButton = new RadioButton { Text = "Radio", Top = 70, Left = 10 };
            var textBox = new TextBox { Top = 100, Left = 10, Width = 200 };
            form.Controls.AddRange(new Control[] { button, progressBar, radioButton, textBox });

            // Waiting for Shown means the form's window handle exists, which the Control.Invoke
            // calls made from the worker thread need.
            form.Shown += delegate
            {
                var worker = new Thread(() =>
                {
                    ButtonDelegates.SetText(button, "Set by worker");
                    ButtonDelegates.SetEnableState(button, false);
                    // The range is set before the value so that 40 lies within Minimum..Maximum.
                    // PerformStep then adds Step, so Value ends at 40 + 10 = 50.
                    ProgressBarDelegates.SetMinimum(progressBar, 0);
                    ProgressBarDelegates.SetMaximum(progressBar, 100);
                    ProgressBarDelegates.SetStep(progressBar, 10);
                    ProgressBarDelegates.SetValue(progressBar, 40);
                    ProgressBarDelegates.PerformStep(progressBar);
                    ProgressBarDelegates.SetForeColor(progressBar, Color.Green);
                    RadioButtonDelegates.SetCheckedState(radioButton, true);
                    RadioButtonDelegates.SetEnableState(radioButton, true);
                    TextBoxDelegates.SetText(textBox, "Hello from the worker");
                    TextBoxDelegates.SetEnableState(textBox, true);
                    TextBoxDelegates.SetForeColor(textBox, Color.Red);
                    TextBoxDelegates.SetFont(textBox, new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Bold));

                    Console.WriteLine("GetCheckedState returned: " + RadioButtonDelegates.GetCheckedState(radioButton));
                    Console.WriteLine("GetText returned: " + TextBoxDelegates.GetText(textBox));
                    // Close must run on the UI thread, so it is marshalled with Invoke; closing
                    // the only form ends the message loop.
                    form.Invoke((MethodInvoker)form.Close);
                });
                worker.Start();
            };

            Application.Run(form);

            // Runs on the main thread after the window has closed; the expected values include
            // text 'Set by worker', enabled False, progress value 50 and colour Green.
            Console.WriteLine("Button: text '" + button.Text + "', enabled " + button.Enabled);
            Console.WriteLine("ProgressBar: value " + progressBar.Value + " of " + progressBar.Minimum + ".." + progressBar.Maximum + ", step " + progressBar.Step + ", colour " + progressBar.ForeColor.Name);
            Console.WriteLine("RadioButton: checked " + radioButton.Checked + ", enabled " + radioButton.Enabled);
            Console.WriteLine("TextBox: text '" + textBox.Text + "', enabled " + textBox.Enabled + ", colour " + textBox.ForeColor.Name + ", font " + textBox.Font.Name + " " + textBox.Font.Size + " " + textBox.Font.Style);
        }
    }
}
