/*
 * Checks two outputs of the real form through Harness: the contents of the about tab, and the
 * lines the form writes to log.txt through Log.log, each starting with a yyyy-MM-dd HH:mm:ss stamp
 * and a bracketed type.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Mail.Tests
{
    public class AboutAndLogTests
    {
        [Fact]
        public void AboutTabShowsVersionAndThreePictures()
        {
            using (Harness h = new Harness())
            {
                // TabPages[7] is the eighth tab, so this test depends on the form's tab order.
                TabPage about = h.Get<TabControl>("tbCMain").TabPages[7];
                Assert.Contains(about.Controls.OfType<Label>(), l => l.Text == "版本号：v1.0");
                Assert.Equal(3, about.Controls.OfType<PictureBox>().Count(p => p.Image != null));
            }
        }

        [Fact]
        public void LogHasTimedInfoAlertAndErrorLines()
        {
            using (Harness h = new Harness())
            {
                h.Type("tbNewMachine", "127.x.0.1");
                h.Click("btnMachAdd_Click");
                h.Click("btnStopMonitor_Click");
                // RemoveEmptyEntries drops the empty piece after the last newline; a trailing
                // carriage return may stay, which the patterns allow because none is anchored at
                // the end.
                string[] lines = h.LogText().Split(new[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
                Assert.Contains(lines, l => Regex.IsMatch(l, @"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d \[alert\] COM port can not open"));
                Assert.Contains(lines, l => Regex.IsMatch(l, @"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d \[error\] "));
                Assert.Contains(lines, l => Regex.IsMatch(l, @"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d \[info\] 停止监控"));
            }
        }
    }
}
