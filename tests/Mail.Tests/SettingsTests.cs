/*
 * Checks the form's alert conditions and alert text. The modify buttons store values in the form's
 * fields, restore puts the stored values back into the controls, and a non-integer entry is
 * refused with a message.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Mail.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void AlertConditionsAreModifiedCheckedAndRestored()
        {
            using (Harness h = new Harness())
            {
                CheckBox mail = h.Get<CheckBox>("cbMail");
                h.Type("tbHostDownDuration", "5");
                mail.Checked = false;
                h.Click("btnModifyException_Click");
                Assert.Equal(5, h.Get<int>("duration"));
                // With the mail box unchecked and the SMS box left checked, notifyManner is
                // expected to be 2.
                Assert.Equal(2, h.Get<int>("notifyManner"));

                mail.Checked = true;
                h.Type("tbHostDownDuration", "7");
                h.Click("btnRestoreExeception_Click");
                Assert.False(mail.Checked);
                Assert.True(h.Get<CheckBox>("cbShortMsg").Checked);
                Assert.Equal("5", h.Get<TextBox>("tbHostDownDuration").Text);

                // A non-integer reminder count fails the whole change: the error message appears
                // and duration becomes 10, replacing the 5 applied earlier.
                h.Type("tbTimesRemind", "two");
                h.Click("btnModifyException_Click");
                Assert.Equal("持续时间、提醒次数、带宽、流量必须填写整数！", h.Messages.Last());
                Assert.Equal(10, h.Get<int>("duration"));
                Assert.Equal("10", h.Get<TextBox>("tbHostDownDuration").Text);
            }
        }

        [Fact]
        public void AlertContentIsSavedAfterConfirmationAndRestored()
        {
            using (Harness h = new Harness())
            {
                h.Type("tbMailSubject", "主机警报");
                h.Type("tbContent", "$IP 没有响应");
                // With No, the confirmation keeps the old subject. The second click, answered Yes,
                // stores both texts.
                h.Answers.Enqueue("No");
                h.Click("btnSaveContent_Click");
                Assert.Equal("来自聚生网管的邮件通知", h.Get<string>("mailSubject"));
                h.Click("btnSaveContent_Click");
                Assert.Equal("主机警报", h.Get<string>("mailSubject"));
                Assert.Equal("$IP 没有响应", h.Get<string>("mailContentAuto"));

                h.Type("tbMailSubject", "");
                h.Type("tbContent", "");
                h.Click("btnRestoreContent_Click");
                Assert.Equal("主机警报", h.Get<TextBox>("tbMailSubject").Text);
                Assert.Equal("$IP 没有响应", h.Get<TextBox>("tbContent").Text);
            }
        }
    }
}
