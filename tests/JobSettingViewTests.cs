/*
 * Drives the modal job dialog through Ui.EditJob, which writes the job to a temporary file, starts
 * the program on it and runs the given action once the dialog is open. What the program writes
 * back to the file is the result, or null when Cancel leaves the file untouched.
 */
using System.Linq;
using System.Windows.Forms;
using Mam.Entity;
using Xunit;

namespace MamClient2.BackupPart.Tests
{
    public class JobSettingViewTests
    {
        [Fact]
        public void OkOnMaterialsGivesTheListedMaterialsAndThePanelsValues()
        {
            var job = new MamBackupJob { SearchCond = "old" };
            // Id 99 has no material on the server, so the dialog lists only 2 and 1, keeps their
            // order and saves just those ids.
            job.MatIdList.AddRange(new[] { 2, 99, 1 });

            var listed = new string[0];
            job = Ui.EditJob(job, dialog =>
            {
                listed = Ui.Find<ListView>(dialog, "listViewMaterials").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                Ui.Find<Control>(dialog, "textEditName").Text = "nightly";
                Ui.Find<Button>(dialog, "buttonOK").PerformClick();
            });

            Assert.Equal(new[] { "2", "1" }, listed);
            Assert.Equal(new[] { 2, 1 }, job.MatIdList);
            // Confirming on the materials panel drops the earlier search condition "old" and takes
            // the name typed into the panel.
            Assert.Null(job.SearchCond);
            Assert.Equal("nightly", job.Name);
        }

        [Fact]
        public void CancelLeavesTheJobFileAsItWas()
        {
            var job = new MamBackupJob();
            job.MatIdList.Add(1);

            Assert.Null(Ui.EditJob(job, dialog => Ui.Find<Button>(dialog, "buttonCancel").PerformClick()));
        }

        [Fact]
        public void FolderJobOpensOnItsFolderAndCondition()
        {
            // A job with a FolderId opens with that folder's node selected and its condition shown
            // in the text box. Pressing OK unchanged saves both back as they were.
            var job = new MamBackupJob { FolderId = 2, SearchCond = "Name like '%news%'" };

            string selected = null, shown = null;
            job = Ui.EditJob(job, dialog =>
            {
                selected = Ui.Find<TreeView>(dialog, "treeViewFolders").SelectedNode.Text;
                shown = Ui.Find<TextBox>(dialog, "textBoxCondition").Text;
                Ui.Find<Button>(dialog, "buttonOK").PerformClick();
            });

            Assert.Equal("体育", selected);
            Assert.Equal("Name like '%news%'", shown);
            Assert.Equal(2, job.FolderId);
            Assert.Equal("Name like '%news%'", job.SearchCond);
        }

        [Fact]
        public void OkOnFolderGivesTheChosenFolderAndCondition()
        {
            var job = new MamBackupJob { FolderId = 2 };

            job = Ui.EditJob(job, dialog =>
            {
                var tree = Ui.Find<TreeView>(dialog, "treeViewFolders");
                // Picking another node by its caption gives that folder's id, 3 in the server
                // data, together with the newly typed condition.
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "专题");
                Ui.Find<TextBox>(dialog, "textBoxCondition").Text = "Length > 0";
                Ui.Find<Button>(dialog, "buttonOK").PerformClick();
            });

            Assert.Equal(3, job.FolderId);
            Assert.Equal("Length > 0", job.SearchCond);
        }
    }
}
