/*
 * Checks MessageBoxCustom.Show by answering its modal dialog from a WinForms timer, whose Tick
 * runs on the UI thread while Show's modal loop is still running. The tick finds the open
 * FrmMessageBox, records the DialogResult of each button on it, and clicks the requested button.
 * That click closes the dialog and lets Show return. The WinForms collection keeps these tests
 * from running alongside other tests in that collection.
 */
using System.Linq;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.ComponentLibrary.MessageBox;
using Xunit;

namespace OBLERIX.Tests.ComponentLibrary
{
    /// <summary>
    /// MessageBoxCustom.Show returns the result of the button that was pressed.
    /// </summary>
    [Collection("WinForms")]
    public class MessageBoxCustomTests
    {
        private static DialogResult ShowAndPress(MessageBoxButtons buttons, DialogResult press, out string[] offered)
        {
            string[] seen = null;
            // Ticks every 50 ms until the box is visible; stopping the timer before the click
            // keeps a later tick from clicking again.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                FrmMessageBox box = Application.OpenForms.OfType<FrmMessageBox>().FirstOrDefault();
                if (box == null || !box.Visible)
                {
                    return;
                }
                timer.Stop();
                Button[] all = Find<Button>(box).ToArray();
                // Names are sorted so the result does not depend on layout; for example,
                // YesNoCancel gives "Cancel,No,Yes".
                seen = all.Select(b => b.DialogResult.ToString()).OrderBy(s => s).ToArray();
                // Single requires exactly one button with the pressed result.
                all.Single(b => b.DialogResult == press).PerformClick();
            };
            timer.Start();
            DialogResult result = MessageBoxCustom.Show("text", "caption", buttons);
            timer.Dispose();
            offered = seen;
            return result;
        }

        /// <summary>
        /// Searches depth-first through nested containers, so buttons inside panels are found too.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T inner in Find<T>(c)) yield return inner;
            }
        }

        [Theory]
        [InlineData(MessageBoxButtons.OK, DialogResult.OK)]
        [InlineData(MessageBoxButtons.OKCancel, DialogResult.OK)]
        [InlineData(MessageBoxButtons.OKCancel, DialogResult.Cancel)]
        [InlineData(MessageBoxButtons.YesNo, DialogResult.Yes)]
        [InlineData(MessageBoxButtons.YesNo, DialogResult.No)]
        [InlineData(MessageBoxButtons.YesNoCancel, DialogResult.Yes)]
        [InlineData(MessageBoxButtons.YesNoCancel, DialogResult.No)]
        [InlineData(MessageBoxButtons.YesNoCancel, DialogResult.Cancel)]
        [InlineData(MessageBoxButtons.RetryCancel, DialogResult.Retry)]
        [InlineData(MessageBoxButtons.RetryCancel, DialogResult.Cancel)]
        [InlineData(MessageBoxButtons.AbortRetryIgnore, DialogResult.Abort)]
        [InlineData(MessageBoxButtons.AbortRetryIgnore, DialogResult.Retry)]
        [InlineData(MessageBoxButtons.AbortRetryIgnore, DialogResult.Ignore)]
        public void Show_returns_the_pressed_button(MessageBoxButtons buttons, DialogResult press)
        {
            string[] offered;
            Assert.Equal(press, ShowAndPress(buttons, press, out offered));
        }

        [Theory]
        [InlineData(MessageBoxButtons.OK, "OK")]
        [InlineData(MessageBoxButtons.YesNo, "No,Yes")]
        [InlineData(MessageBoxButtons.YesNoCancel, "Cancel,No,Yes")]
        public void Show_offers_exactly_the_buttons_asked_for(MessageBoxButtons buttons, string expected)
        {
            string[] offered;
            // Every button set except OK contains Yes, so each case can close the box.
            ShowAndPress(buttons, buttons == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.Yes, out offered);
            Assert.Equal(expected, string.Join(",", offered));
        }
    }
}
