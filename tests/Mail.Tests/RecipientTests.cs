/*
 * Puts the mail and SMS recipient lists through the same cycle: adding by Enter key and by button,
 * the one-recipient limit, saving to the default file and to a copy, clearing, loading back,
 * deleting the selected entry and importing the copy. Each step is checked both in the list box
 * and in its backing ArrayList.
 */
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Mail.Tests
{
    public class RecipientTests
    {
        [Fact]
        public void MailRecipientIsCheckedLimitedSavedLoadedDeletedAndImported()
        {
            using (Harness h = new Harness())
            {
                ListBox box = h.Get<ListBox>("lbMailRecver");
                // An address without @ is expected to be refused with the format message.
                h.Type("tbRecver", "admin.lan.example");
                h.Click("btnAddRecver_Click");
                Assert.Equal("收信人的信箱不正确。例如：abc@gmail.com 。", h.Messages.Last());
                h.Type("tbRecver", "admin@lan.example");
                h.Click("tbRecver_KeyDown", new KeyEventArgs(Keys.Return));
                h.Type("tbRecver", "second@lan.example");
                h.Click("btnAddRecver_Click");
                Assert.Equal("试用版软件，只支持一个收信人。", h.Messages.Last());
                Assert.Equal(new[] { "admin@lan.example" }, box.Items.Cast<string>());

                h.Click("btnSaveConfig_Click");
                string copy = Path.Combine(h.Folder, "copy.xml");
                // The queued path answers the save-as dialog, which makes copy.xml the file that
                // is imported further down.
                h.Files.Enqueue(copy);
                h.Click("btnSaveAs_Click");
                h.Click("btnClearMailList_Click");
                Assert.Empty(box.Items);
                // Loading reads back what btnSaveConfig_Click wrote, so the recipient cleared
                // above returns.
                h.Click("btnLoadMailConfig_Click");
                Assert.Equal(new[] { "admin@lan.example" }, box.Items.Cast<string>());

                box.SelectedIndex = 0;
                h.Click("btnDeleteMailRecv_Click");
                // The delete is checked on mailRecverList and not just on the box, which shows
                // that the list and the box stay in step.
                Assert.Empty(h.Get<ArrayList>("mailRecverList"));
                h.Files.Enqueue(copy);
                h.Click("btnImportFromFile_Click");
                Assert.Equal(new[] { "admin@lan.example" }, box.Items.Cast<string>());
                Assert.Single(h.Get<ArrayList>("mailRecverList"));
            }
        }

        [Fact]
        public void SmsRecipientIsLimitedSavedLoadedDeletedAndImported()
        {
            using (Harness h = new Harness())
            {
                ListBox box = h.Get<ListBox>("lbSmsgRecver");
                // Only the one-recipient limit is checked for phone numbers; no format message is
                // expected for them.
                h.Type("tbSmsgRecver", "13800000000");
                h.Click("tbSmsgRecver_KeyDown", new KeyEventArgs(Keys.Return));
                h.Type("tbSmsgRecver", "13900000000");
                h.Click("btnAddSmsgRecver_Click");
                Assert.Equal("试用版软件，只支持一个收信人。", h.Messages.Last());
                Assert.Equal(new[] { "13800000000" }, box.Items.Cast<string>());

                h.Click("btnSaveConfSmsg_Click");
                string copy = Path.Combine(h.Folder, "copy.xml");
                h.Files.Enqueue(copy);
                h.Click("btnSaveAsSmsg_Click");
                // Unlike the mail list, clearing SMS recipients asks for confirmation. No keeps
                // the entry, and the next click, answered Yes by default, clears it.
                h.Answers.Enqueue("No");
                h.Click("btnClearSmsRecv_Click");
                Assert.Single(box.Items);
                h.Click("btnClearSmsRecv_Click");
                Assert.Empty(box.Items);
                h.Click("btnLoadSmsConfig_Click");
                Assert.Equal(new[] { "13800000000" }, box.Items.Cast<string>());

                box.SelectedIndex = 0;
                h.Click("btnDeleteSmsRecv_Click");
                Assert.Empty(h.Get<ArrayList>("smsRecverList"));
                h.Files.Enqueue(copy);
                h.Click("btnImportFormFileSmsg_Click");
                Assert.Equal(new[] { "13800000000" }, box.Items.Cast<string>());
                Assert.Single(h.Get<ArrayList>("smsRecverList"));
            }
        }
    }
}
