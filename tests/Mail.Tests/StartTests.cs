/*
 * Builds the form through the Harness and checks its startup state: the eight tab titles in order,
 * a visible tray icon with an icon set, a running monitor thread, and the COM port left closed
 * with an alert logged.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Mail.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOpensEightTabsTrayLogAndMonitorWithoutModem()
        {
            using (Harness h = new Harness())
            {
                // The index array picks pages 0 to 7, so the titles are compared in order as well
                // as by text.
                Assert.Equal(new[] { "异常条件", "主机列表", "SMTP配置", "邮件列表", "手机列表", "警报信息", "手动发送", "关于" },
                    new[] { 0, 1, 2, 3, 4, 5, 6, 7 }.Select(i => h.Get<TabControl>("tbCMain").TabPages[i].Text));
                Assert.True(h.Get<NotifyIcon>("niMainProc").Visible);
                Assert.NotNull(h.Get<NotifyIcon>("niMainProc").Icon);
                Assert.True(h.Get<Thread>("trd").IsAlive);
                Assert.False(h.Get<bool>("comPortOpened"));
                Assert.Contains("[alert] COM port can not open", h.LogText());
            }
        }
    }
}
