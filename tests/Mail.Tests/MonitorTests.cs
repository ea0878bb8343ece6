using System.Collections;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using netDumbster.smtp;
using Xunit;

namespace Mail.Tests
{
    /// <summary>
    /// Run inside stubs/lan, where 127.0.0.1 answers and 127.0.0.2 does not.
    /// </summary>
    public class MonitorTests
    {
        private static void Watch(Harness h, string ip)
        {
            h.Type("tbNewMachine", ip);
            h.Click("btnMachAdd_Click");
            // A restarted monitor sweeps at once instead of after the first sleep.
            h.Click("btnStopMonitor_Click");
            // The first click stopped the monitor, because Harness answers the confirmation with
            // Yes; this second click starts it again.
            h.Click("btnStopMonitor_Click");
        }

        private static string Status(Harness h)
        {
            // Row 0 is the only host, since the form takes just one; Cells[1] holds its status
            // text.
            return (string)h.Get<DataGridView>("dgvMachines").Rows[0].Cells[1].Value;
        }

        [Fact]
        public void AnsweringHostTurnsOnline()
        {
            using (Harness h = new Harness())
            {
                Watch(h, "127.0.0.1");
                Assert.True(h.WaitFor(() => Status(h) == "在线"), "status: " + Status(h));
            }
        }

        [Fact]
        public void SilentHostTurnsOfflineAndAlertsOnceByMailAndSms()
        {
            using (SimpleSmtpServer smtp = SimpleSmtpServer.Start())
            using (Harness h = new Harness(withModem: true))
            {
                h.Get<ArrayList>("smtpList").Add(new SmtpConfig("monitor@lan.example", "secret", "127.0.0.1", smtp.Configuration.Port, false));
                h.Type("tbRecver", "admin@lan.example");
                h.Click("btnAddRecver_Click");
                h.Type("tbSmsgRecver", "13800000000");
                h.Click("btnAddSmsgRecver_Click");
                // A down duration of 1 second lets the outage alert fire well within the WaitFor
                // timeout.
                h.Type("tbHostDownDuration", "1");
                h.Click("btnModifyException_Click");
                Watch(h, "127.0.0.2");

                // One alert is expected to give one mail and two modem lines; the second line
                // carries the message text checked below.
                Assert.True(h.WaitFor(() => smtp.ReceivedEmailCount == 1 && h.Modem.Count == 2), "no alert");
                Assert.Equal("离线", Status(h));
                Assert.Equal("来自聚生网管的邮件通知", smtp.ReceivedEmail[0].Subject);
                Assert.Contains("您好，系统检测到127.0.0.2已经1秒没有响应了", smtp.ReceivedEmail[0].MessageParts[0].BodyData);
                Assert.Equal("SMS to 13800000000: 您好，系统检测到127.0.0.2已经1秒没有响应了，请管理员检查！", h.Modem[1]);

                // Later sweeps of the same outage send nothing more while sendTimes is 1.
                h.WaitFor(() => false, 3);
                Assert.Equal(1, smtp.ReceivedEmailCount);
                Assert.Equal(2, h.Modem.Count);
            }
        }

        [Fact]
        public void MonitorStopsAndStartsOnConfirmation()
        {
            using (Harness h = new Harness())
            {
                // A No answer declines the stop, so the thread stays alive. The next click gets
                // the default Yes and stops it, which leaves trd null.
                h.Answers.Enqueue("No");
                h.Click("btnStopMonitor_Click");
                Assert.True(h.Get<Thread>("trd").IsAlive);
                h.Click("btnStopMonitor_Click");
                Assert.Null(h.Get<Thread>("trd"));
                Assert.Equal("停止监控", h.Get<Button>("btnStopMonitor").Text);
                h.Click("btnStopMonitor_Click");
                Assert.True(h.Get<Thread>("trd").IsAlive);
                Assert.Equal("正在监控", h.Get<Button>("btnStopMonitor").Text);
            }
        }
    }
}
