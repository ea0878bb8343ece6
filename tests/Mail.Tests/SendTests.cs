using System.Collections;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using netDumbster.smtp;
using Xunit;

namespace Mail.Tests
{
    public class SendTests
    {
        private static int ClosedPort()
        {
            // Port 0 lets the system choose a free port; stopping the listener closes it again, so
            // connections to that port are refused.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void ManualSendGoesBySmsAndByTheNextServerWhenTheFirstRefuses()
        {
            using (SimpleSmtpServer smtp = SimpleSmtpServer.Start())
            using (Harness h = new Harness(withModem: true))
            {
                // The first entry uses the closed port, so the mail has to go through the second
                // entry; only one mail reaching the server shows that the failed attempt delivered
                // nothing.
                h.Get<ArrayList>("smtpList").Add(new SmtpConfig("monitor@lan.example", "secret", "localhost", ClosedPort(), false));
                h.Get<ArrayList>("smtpList").Add(new SmtpConfig("monitor@lan.example", "secret", "127.0.0.1", smtp.Configuration.Port, false));
                h.Type("tbRecver", "admin@lan.example");
                h.Click("btnAddRecver_Click");
                h.Type("tbSmsgRecver", "13800000000");
                h.Click("btnAddSmsgRecver_Click");
                h.Type("tbManuallyContent", "机房断电，请检查");
                h.Click("btnSendManully_Click");

                Assert.Equal("短信和邮件发送成功！", h.Messages.Last());
                Assert.Equal(1, smtp.ReceivedEmailCount);
                Assert.Equal("admin@lan.example", smtp.ReceivedEmail[0].ToAddresses[0].ToString());
                Assert.Contains("机房断电，请检查", smtp.ReceivedEmail[0].MessageParts[0].BodyData);
                Assert.True(h.WaitFor(() => h.Modem.Contains("SMS to 13800000000: 机房断电，请检查")));

                // An immediate second send is expected to be refused by the one-minute interval
                // between sends, and no second mail arrives.
                h.Click("btnSendManully_Click");
                Assert.Equal("您好，两次发送短信的时间间隔是一分钟。", h.Messages.Last());
                Assert.Equal(1, smtp.ReceivedEmailCount);
            }
        }

        [Fact]
        public void ManualSendWithNoServerAndNoPortFailsAndGoesOn()
        {
            using (Harness h = new Harness())
            {
                h.Get<ArrayList>("smtpList").Add(new SmtpConfig("monitor@lan.example", "secret", "127.0.0.1", ClosedPort(), false));
                h.Type("tbRecver", "admin@lan.example");
                h.Click("btnAddRecver_Click");
                h.Type("tbManuallyContent", "test");
                h.Click("btnSendManully_Click");
                Assert.Equal("发送邮件和短信失败！", h.Messages.Last());
                Assert.Contains("[error] Mail through 127.0.0.1", h.LogText());
                // After the failed send the monitor thread trd is still expected to be running.
                Assert.True(h.Get<System.Threading.Thread>("trd").IsAlive);
            }
        }
    }
}
