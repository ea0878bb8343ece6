/*
 * Drives the form's host list through its handlers: the address checks, the one-host limit, saving
 * to the default file and to a chosen copy, clearing, loading, deleting and importing. Each result
 * is read from the grid and from serverList, and message texts from Harness.Messages.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Mail.Tests
{
    public class HostListTests
    {
        [Fact]
        public void HostIsCheckedLimitedSavedLoadedDeletedAndImported()
        {
            using (Harness h = new Harness())
            {
                DataGridView grid = h.Get<DataGridView>("dgvMachines");
                h.Type("tbNewMachine", "127.0.0.256");
                h.Click("btnMachAdd_Click");
                Assert.Equal("请检查IP地址的格式！", h.Messages.Last());
                h.Type("tbNewMachine", "127.0.0.1");
                // Passing a Return KeyEventArgs to the KeyDown handler stands in for pressing
                // Enter in the box; it is expected to add the host as the button does.
                h.Click("tbNewMachine_KeyDown", new KeyEventArgs(Keys.Return));
                h.Type("tbNewMachine", "127.0.0.2");
                h.Click("btnMachAdd_Click");
                Assert.Equal("试用版软件，只支持一台主机！", h.Messages.Last());
                Assert.Equal(new object[] { "127.0.0.1" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));

                h.Click("btnMachSave_Click");
                string copy = Path.Combine(h.Folder, "copy.xml");
                // The queued path is typed into the save dialog; with an empty queue Harness would
                // cancel the dialog and no copy would be written.
                h.Files.Enqueue(copy);
                h.Click("btnMachSaveToFile_Click");
                h.Click("btnMachClear_Click");
                Assert.Equal(0, grid.Rows.Count);
                h.Click("btnMachLoad_Click");
                Assert.Equal("127.0.0.1", grid.Rows[0].Cells[0].Value);

                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                // The delete is expected to remove the selected row from the grid and from
                // serverList alike.
                h.Click("btnMachDel_Click");
                Assert.Equal(0, grid.Rows.Count);
                Assert.Empty(h.Get<System.Collections.ArrayList>("serverList"));
                h.Files.Enqueue(copy);
                h.Click("btnLoadFromFile_Click");
                Assert.Equal("127.0.0.1", grid.Rows[0].Cells[0].Value);
                Assert.Single(h.Get<System.Collections.ArrayList>("serverList"));
            }
        }

        [Fact]
        public void IpAddressRules()
        {
            using (Harness h = new Harness())
            {
                foreach (string bad in new[] { "1.2.3", "0.1.2.3", "1.2.3.255", "1..2.3", "a.b.c.d", "1.2.3.4.5" })
                {
                    h.Type("tbNewMachine", bad);
                    h.Click("btnMachAdd_Click");
                }
                Assert.Equal(0, h.Get<DataGridView>("dgvMachines").Rows.Count);
                h.Type("tbNewMachine", "10.0.255.1");
                h.Click("btnMachAdd_Click");
                Assert.Equal(1, h.Get<DataGridView>("dgvMachines").Rows.Count);
            }
        }
    }
}
