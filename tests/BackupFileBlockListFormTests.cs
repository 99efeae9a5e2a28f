/*
 * Opens the block list form on materials from the XML-backed server and reads the shown grid back
 * as header captions and formatted rows. One test passes the materials as 2 then 1 and expects all
 * of 2's blocks before any of 1's, which shows that rows follow the order the materials are given
 * in. The other test gives no materials and expects no rows.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MamClient2.BackupPart.Tests
{
    public class BackupFileBlockListFormTests
    {
        [Fact]
        public void ListsTheMaterialsBlocksInTheirOrder()
        {
            var mats = new[] { 2, 1 }.Select(id => Ui.Server.Materials.Single(m => m.Id == id));
            using (var form = new BackupFileBlockListForm(Ui.Server, mats))
            {
                form.Show();
                var grid = Ui.Find<DataGridView>(form, "gridControl1");

                Assert.Equal(new[] { "素材ID", "备份介质ID", "长度(字节)" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                // Each row's formatted cells are joined with spaces. 2,147,483,648 is one past
                // int.MaxValue, so the length column has to carry the server's long values.
                Assert.Equal(new[] { "2 7 4,096", "2 9 2,147,483,648", "1 7 1,048,576", "1 8 52,428,800" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue))));
            }
        }

        [Fact]
        public void NoMaterialsGiveAnEmptyList()
        {
            using (var form = new BackupFileBlockListForm(Ui.Server, new Mam.Entity.Material[0]))
            {
                form.Show();
                Assert.Empty(Ui.Find<DataGridView>(form, "gridControl1").Rows.Cast<DataGridViewRow>());
            }
        }
    }
}
