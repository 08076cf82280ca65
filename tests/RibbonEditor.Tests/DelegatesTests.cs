/*
 * Tests that the Button, ProgressBar, RadioButton, TextBox and tool strip helpers set and read
 * control state correctly when called from a worker thread. Each test creates its controls on the
 * test thread, runs the helper calls through OnWorker, then checks the result on the test thread.
 * Test parallelization is turned off for the whole assembly, so these tests run one at a time.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Galnono.WinForm.Utilities.DelegatesHelpers;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RibbonEditor.Tests
{
    public class DelegatesTests
    {
        /// <summary>
        /// Runs the action on a worker thread and pumps this thread's messages until it ends, so
        /// the helpers' Invoke path can reach the controls created here.
        /// </summary>
        private static void OnWorker(Action action)
        {
            Exception error = null;
            // Exceptions are caught on the worker and rethrown on the test thread once it ends, so
            // they reach xUnit as a test failure.
            var worker = new Thread(() => { try { action(); } catch (Exception ex) { error = ex; } });
            worker.Start();
            while (!worker.Join(10)) Application.DoEvents();
            if (error != null) throw error;
        }

        private static T Created<T>(T control) where T : Control
        {
            // Creating the handle here binds the control to this thread, which makes
            // InvokeRequired true on the worker and sends the helpers down their marshalling path.
            control.CreateControl();
            Assert.NotEqual(IntPtr.Zero, control.Handle);
            return control;
        }

        [Fact]
        public void ButtonHelpersMarshalFromAWorker()
        {
            var button = Created(new Button());
            bool invokeRequired = false;
            OnWorker(() =>
            {
                invokeRequired = button.InvokeRequired;
                ButtonDelegates.SetText(button, "worker");
                ButtonDelegates.SetEnableState(button, false);
            });
            // Read on the worker, this shows the calls crossed threads rather than running
            // directly.
            Assert.True(invokeRequired);
            Assert.Equal("worker", button.Text);
            Assert.False(button.Enabled);

            // From the owning thread the same helper works without marshalling.
            ButtonDelegates.SetEnableState(button, true);
            Assert.True(button.Enabled);
        }

        [Fact]
        public void ProgressBarHelpersMarshalFromAWorker()
        {
            var bar = Created(new ProgressBar());
            OnWorker(() =>
            {
                ProgressBarDelegates.SetMinimum(bar, 10);
                ProgressBarDelegates.SetMaximum(bar, 50);
                ProgressBarDelegates.SetStep(bar, 5);
                ProgressBarDelegates.SetValue(bar, 20);
                ProgressBarDelegates.PerformStep(bar);
                ProgressBarDelegates.SetForeColor(bar, Color.Green);
            });
            // Step 5 from Value 20 gives 25 after PerformStep, within the 10 to 50 range.
            Assert.Equal(new[] { 10, 50, 5, 25 }, new[] { bar.Minimum, bar.Maximum, bar.Step, bar.Value });
            Assert.Equal(Color.Green, bar.ForeColor);

            // The setter's exception comes back to the calling thread.
            Exception error = null;
            // 99 is above Maximum 50, so the Value setter throws an ArgumentOutOfRangeException.
            // GetBaseException unwraps anything wrapped around it on the way back, and Value stays
            // 25.
            OnWorker(() => { try { ProgressBarDelegates.SetValue(bar, 99); } catch (Exception ex) { error = ex; } });
            Assert.IsAssignableFrom<ArgumentException>(error.GetBaseException());
            Assert.Equal(25, bar.Value);
        }

        [Fact]
        public void RadioButtonHelpersMarshalFromAWorker()
        {
            var radio = Created(new RadioButton());
            bool read = false;
            OnWorker(() =>
            {
                RadioButtonDelegates.SetCheckedState(radio, true);
                RadioButtonDelegates.SetEnableState(radio, false);
                read = RadioButtonDelegates.GetCheckedState(radio);
            });
            Assert.True(radio.Checked);
            Assert.True(read);
            Assert.False(radio.Enabled);
        }

        [Fact]
        public void TextBoxHelpersMarshalFromAWorker()
        {
            var textBox = Created(new TextBox());
            var font = new Font(FontFamily.GenericSansSerif, 14f);
            string read = null;
            OnWorker(() =>
            {
                TextBoxDelegates.SetText(textBox, "from worker");
                TextBoxDelegates.SetEnableState(textBox, false);
                TextBoxDelegates.SetForeColor(textBox, Color.Red);
                TextBoxDelegates.SetFont(textBox, font);
                read = TextBoxDelegates.GetText(textBox);
            });
            Assert.Equal("from worker", textBox.Text);
            Assert.Equal("from worker", read);
            Assert.False(textBox.Enabled);
            Assert.Equal(Color.Red, textBox.ForeColor);
            Assert.Equal(font, textBox.Font);
        }

        [Fact]
        public void ToolStripStatusHelpersMarshalThroughTheOwner()
        {
            var label = new ToolStripStatusLabel();
            var dropDown = new ToolStripDropDownButton();
            // The label and drop-down button are not Controls and have no handle; only the created
            // StatusStrip owns one, so the marshalling can only go through the owning strip.
            var strip = Created(new StatusStrip());
            strip.Items.Add(label);
            strip.Items.Add(dropDown);
            OnWorker(() =>
            {
                ToolStripStatusDelegates.SetText(label, "status");
                ToolStripStatusDelegates.SetText(dropDown, "menu");
            });
            Assert.Equal("status", label.Text);
            Assert.Equal("menu", dropDown.Text);
        }
    }
}
