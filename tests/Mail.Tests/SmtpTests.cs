/*
 * Exercises the form's SMTP server list: the field checks, adding, the duplicate check, updating
 * an entry, deleting the selected one, saving to smtp.xml and importing, and the account box that
 * fills in a domain from the server name. Fill sets all four text boxes, so each case changes only
 * the field under test.
 */
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Mail.Tests
{
    public class SmtpTests
    {
        private static void Fill(Harness h, string server, string port, string account, string password)
        {
            h.Type("tbSmtpServer", server);
            h.Type("tbSmtpPort", port);
            h.Type("tbAccount", account);
            h.Type("tbPassword", password);
        }

        [Fact]
        public void ServersAreCheckedAddedUpdatedDeletedSavedAndImported()
        {
            using (Harness h = new Harness())
            {
                ListBox box = h.Get<ListBox>("lbSmtpHosts");
                ArrayList list = h.Get<ArrayList>("smtpList");
                // Each bad case leaves one field wrong (an empty server, a non-integer port, an
                // empty password), and none reaches smtpList.
                Fill(h, "", "25", "a@one.example", "pw");
                h.Click("btnAddSmtp_Click");
                Assert.Equal("服务器不可以是空值！", h.Messages.Last());
                Fill(h, "smtp.one.example", "x", "a@one.example", "pw");
                h.Click("btnAddSmtp_Click");
                Assert.Equal("端口号必须是整数，一般为25或者587！", h.Messages.Last());
                Fill(h, "smtp.one.example", "25", "a@one.example", "");
                h.Click("btnAddSmtp_Click");
                Assert.Equal("密码不可以是空值！", h.Messages.Last());
                Assert.Empty(list);

                Fill(h, "smtp.one.example", "25", "a@one.example", "pw1");
                h.Click("btnAddSmtp_Click");
                Fill(h, "smtp.two.example", "587", "b@two.example", "pw2");
                h.Get<CheckBox>("cbEnableSSL").Checked = true;
                h.Click("btnAddSmtp_Click");
                // A second entry for smtp.two.example is refused even with another port and
                // account, so servers are matched by name alone.
                Fill(h, "smtp.two.example", "25", "c@two.example", "pw3");
                h.Click("btnAddSmtp_Click");
                Assert.Equal("该服务器已经在列表中！", h.Messages.Last());
                Assert.Equal(new[] { "smtp.one.example", "smtp.two.example" }, box.Items.Cast<string>());

                h.Get<CheckBox>("cbEnableSSL").Checked = false;
                // Update finds the entry by server name and replaces its port, account, password
                // and SSL flag; an unknown server is refused and the count stays at 2.
                Fill(h, "smtp.one.example", "2525", "d@one.example", "pw4");
                h.Click("btnUpdateSmtp_Click");
                Fill(h, "smtp.three.example", "25", "e@three.example", "pw5");
                h.Click("btnUpdateSmtp_Click");
                Assert.Equal("你要更新的服务器不在列表中\n如果这个一个新服务器，请添加到列表中。", h.Messages.Last());
                Assert.Equal(2, list.Count);

                // smtp.xml is saved while both servers are listed, so importing it after the
                // delete brings smtp.two.example back.
                h.Click("btnSaveSmtp_Click");
                box.SelectedIndex = 1;
                h.Click("btnDeleteSmtp_Click");
                Assert.Equal(new[] { "smtp.one.example" }, box.Items.Cast<string>());
                Assert.Single(list);

                h.Files.Enqueue(Path.Combine(h.Folder, "smtp.xml"));
                h.Click("btnImportSmtp_Click");
                Assert.Equal(new[] { "smtp.one.example", "smtp.two.example" }, box.Items.Cast<string>());
                // The import keeps the updated values of smtp.one.example and the SSL flag of
                // smtp.two.example, in list order.
                Assert.Equal(new object[] { "smtp.one.example", 2525, "d@one.example", "pw4", false, "smtp.two.example", 587, "b@two.example", "pw2", true },
                    list.Cast<SmtpConfig>().SelectMany(c => new object[] { c.Server, c.Port, c.AccountName, c.Password, c.EnableSsl }));
            }
        }

        [Fact]
        public void FailedImportKeepsTheListAndItsBox()
        {
            using (Harness h = new Harness())
            {
                Fill(h, "smtp.one.example", "25", "a@one.example", "pw1");
                h.Click("btnAddSmtp_Click");
                // empty.xml has a servers root with no serveritem, and bad.xml has a serveritem
                // whose port is not a number; each import is expected to give its own message.
                File.WriteAllText(Path.Combine(h.Folder, "empty.xml"), "<servers><other/></servers>");
                File.WriteAllText(Path.Combine(h.Folder, "bad.xml"), "<servers><serveritem><port>x</port></serveritem></servers>");
                h.Files.Enqueue(Path.Combine(h.Folder, "empty.xml"));
                h.Click("btnImportSmtp_Click");
                Assert.Equal("导入失败，因为改文件中没有任何需要的元素！", h.Messages.Last());
                h.Files.Enqueue(Path.Combine(h.Folder, "bad.xml"));
                h.Click("btnImportSmtp_Click");
                Assert.Equal("导入没有成功！", h.Messages.Last());
                // Neither failed import may change the existing entry, in the box or in smtpList.
                Assert.Equal(new[] { "smtp.one.example" }, h.Get<ListBox>("lbSmtpHosts").Items.Cast<string>());
                Assert.Single(h.Get<ArrayList>("smtpList"));
            }
        }

        [Fact]
        public void EnteringTheAccountFillsInTheDomain()
        {
            using (Harness h = new Harness())
            {
                // Each pair holds a server name and the account text expected on entering the box
                // with kept typed. The smtp. or mail. prefix is dropped to form the domain, the
                // 163 host maps to @163.com, and a name without dots leaves the text unchanged.
                foreach (string[] pair in new[] { new[] { "smtp.gmail.com", "@gmail.com" }, new[] { "smtp.163.126.net", "@163.com" },
                    new[] { "mail.corp.example", "@corp.example" }, new[] { "localhost", "kept" } })
                {
                    h.Type("tbSmtpServer", pair[0]);
                    h.Type("tbAccount", "kept");
                    h.Click("tbAccount_Enter");
                    Assert.Equal(pair[1], h.Get<TextBox>("tbAccount").Text);
                }
            }
        }
    }
}
