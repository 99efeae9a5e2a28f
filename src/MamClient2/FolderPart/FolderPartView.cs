/*
 * When the control loads, it builds the folder tree by walking the server's flat folder list and
 * putting each folder under the folder its ParentId names. WorkItem and ClientEntrance must be
 * injected before the load, because OnLoad reads both. The map from id to node built during the
 * walk is what lets the stored default folder id be turned into a node to select.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Mam.Entity;
using MamClient2.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace MamClient2.FolderPart
{
    /// <summary>
    /// The server's folder tree. It selects WorkItem.State["DefaultFolderId"] as it loads, and every
    /// selection publishes "FolderSelected".
    /// </summary>
    [SmartPart]
    public class FolderPartView : XtraUserControl
    {
        private readonly TreeView treeViewFolders = new TreeView
        {
            Name = "treeViewFolders",
            Dock = DockStyle.Fill,
            HideSelection = false
        };

        public FolderPartView()
        {
            treeViewFolders.AfterSelect += treeViewFolders_AfterSelect;
            Controls.Add(treeViewFolders);
        }

        [EventPublication("FolderSelected", PublicationScope.WorkItem)]
        public event EventHandler<MamEventArgs<MamFolder>> FolderSelected;

        [ServiceDependency]
        public WorkItem WorkItem { get; set; }

        [ServiceDependency]
        public IClientEntrance ClientEntrance { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var nodes = new Dictionary<int, TreeNode>();
            // The walk starts at parent id 0, the top level, so a folder whose parent is never
            // listed is left out of the tree.
            AddFolders(treeViewFolders.Nodes, 0, nodes);
            var defaultFolderId = WorkItem.State["DefaultFolderId"];
            if (defaultFolderId != null)
            {
                // The indexer throws KeyNotFoundException when the stored id is not among the
                // loaded folders, and the cast throws when the stored value is not a boxed int.
                var node = nodes[(int) defaultFolderId];
                node.EnsureVisible();
                // Setting SelectedNode raises AfterSelect, so the default folder is published on
                // load as if the user had picked it.
                treeViewFolders.SelectedNode = node;
            }
        }

        /// <summary>
        /// Adds the folders under parentId, each with its own children below it.
        /// </summary>
        private void AddFolders(TreeNodeCollection parentNodes, int parentId, Dictionary<int, TreeNode> nodes)
        {
            // Each call scans the whole list, and there is one call for each parent: 50 folders
            // take 51 scans of 50 entries.
            foreach (var folder in ClientEntrance.ServerHandle.FolderManager.Folders)
            {
                if (folder.ParentId != parentId) continue;
                var node = parentNodes.Add(folder.Name);
                node.Tag = folder;
                // A later folder with a duplicate id overwrites the earlier entry, so the
                // default-id lookup finds the node added last.
                nodes[folder.Id] = node;
                AddFolders(node.Nodes, folder.Id, nodes);
            }
        }

        private void treeViewFolders_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (FolderSelected != null)
            {
                FolderSelected(this, new MamEventArgs<MamFolder>((MamFolder) e.Node.Tag));
            }
        }
    }
}
