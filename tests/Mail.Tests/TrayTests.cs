/*
 * Tests how the form reacts to closing and exiting. Closing must hide the form without disposing
 * it, and the tray menu or a double-click on the icon shows it again. Exiting runs on its own STA
 * thread with a message loop.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Mail.Tests
{
    public class TrayTests
    {
        [Fact]
        public void ClosingHidesToTrayAndTheMenuOrDoubleClickShowsIt()
        {
            using (Harness h = new Harness())
            {
                // The asserts require Close to hide the form, not dispose it, so the same form can
                // be shown again.
                h.Form.Close();
                Assert.False(h.Form.Visible);
                Assert.False(h.Form.IsDisposed);
                h.Click("displayToolStripMenuItem_Click");
                Assert.True(h.Form.Visible);
                h.Form.Close();
                // The left button with a click count of two is what a tray double-click reports.
                h.Click("niMainProc_MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.True(h.Form.Visible);
            }
        }

        [Fact]
        public void ExitStopsTheMonitorAndEndsTheMessageLoop()
        {
            bool monitorAliveAfterNo = false, monitorEnded = false;
            Exception failure = null;
            // A UI thread of its own, as Program.Main has, so that the ended loop leaves the
            // other tests' thread alone.
            Thread ui = new Thread(() =>
            {
                try
                {
                    using (Harness h = new Harness())
                    {
                        Thread monitor = h.Get<Thread>("trd");
                        // A WinForms timer ticks on the UI thread once Application.Run starts its
                        // loop, so the clicks run inside the loop they must end.
                        System.Windows.Forms.Timer menu = new System.Windows.Forms.Timer { Interval = 200 };
                        menu.Tick += (s, e) =>
                        {
                            menu.Stop();
                            // The first exit click takes the queued "No". The monitor is read
                            // right after it to show that declining leaves the monitor running.
                            h.Answers.Enqueue("No");
                            h.Click("exitToolStripMenuItem_Click");
                            monitorAliveAfterNo = monitor.IsAlive;
                            h.Click("exitToolStripMenuItem_Click");
                        };
                        menu.Start();
                        // Returns only when the loop ends.
                        Application.Run(h.Form);
                        // Waits up to five seconds for the monitor thread to finish once the loop
                        // has ended.
                        monitorEnded = monitor.Join(5000);
                    }
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(ui.Join(30000), "the message loop did not end");
            Assert.Null(failure);
            Assert.True(monitorAliveAfterNo);
            Assert.True(monitorEnded);
        }
    }
}
