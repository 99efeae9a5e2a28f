/*
 * Drives the backup job dialog, keeping the edited job in WorkItem.State under "SettingBackupJob"
 * and its materials under "BackupJobMatList". A job with FolderId 0 is edited in material-list
 * mode, which shows a simple material list; any other job shows a folder tree and a
 * search-condition view. Both modes publish FillBackupJob with the job when the view is ready and
 * again on OK. The dialog closes only if the handlers leave the event data non-null.
 */
using System;
using System.Collections.Generic;
using Mam.Entity;
using MamClient2.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace MamClient2.BackupPart
{
    public class JobSettingViewPresenter : Presenter<IJobSettingView>, ITagHolder
    {
        #region 事件声明

        [EventPublication("FillBackupJob", PublicationScope.WorkItem)]
        public event EventHandler<MamEventArgs<MamBackupJob>> FillBackupJob;

        [EventPublication("GottenMaterials", PublicationScope.WorkItem)]
        public event EventHandler<MamEventArgs<ICollection<Material>>> GottenMaterials;
        #endregion

        #region 事件发送方法定义

        /// <summary>
        /// Raises FillBackupJob with isDisplay stored as IsSetting: true from OnViewReady and false
        /// from Ok. It returns whether e.Data is still non-null after the handlers run, and it
        /// throws when there are no subscribers.
        /// </summary>
        protected bool FireFillBackupJob(MamBackupJob job, bool isDisplay)
        {
            if (FillBackupJob != null)
            {
                var e = new MamEventArgs<MamBackupJob>(job);
                e.IsSetting = isDisplay;
                FillBackupJob(this, e);
                return e.Data != null;
            }

            throw new InvalidOperationException();
        }

        protected virtual void FireGottenMaterials(ICollection<Material> mats)
        {
            if (GottenMaterials != null)
            {
                GottenMaterials(this, new MamEventArgs<ICollection<Material>>(mats));
            }
        }
        #endregion

        #region 事件处理

        /// <summary>
        /// Remembers the last selected folder, which Ok copies into the job in folder mode.
        /// </summary>
        [EventSubscription("FolderSelected", ThreadOption.UserInterface)]
        public void OnFolderSelected(object sender, MamEventArgs<MamFolder> e)
        {
            _folderId = e.Data.Id;
        }
        #endregion

        #region 依赖组件

        [ServiceDependency]
        public IClientEntrance ClientEntrance { set { _folderMgr = value.ServerHandle.FolderManager; } }
        #endregion
        #region 私有成员
        private Mam.Server.IFolderManager _folderMgr;
        private int _folderId;

        /// <summary>
        /// Reads and writes the shared state entry, so a MamBackupJob must be stored there before
        /// the view loads. IsMatListMode and Ok dereference it directly.
        /// </summary>
        private MamBackupJob Job
        {
            get { return WorkItem.State["SettingBackupJob"] as MamBackupJob; }
            set { WorkItem.State["SettingBackupJob"] = value; }
        }

        public bool IsMatListMode { get { return Job.FolderId == 0; } }

        public bool IsUpdateJob { get { return Job.Id > 0; } }

        private List<Material> MatList
        {
            get { return WorkItem.State["BackupJobMatList"] as List<Material>; }
        }
        #endregion

        #region Inherit成员
        public override void OnViewReady()
        {
            base.OnViewReady();

            var jobDetailView = WorkItem.SmartParts.AddNew<JobDetailView>();
            WorkItem.Workspaces["BackupJobDetailWorkspace"].Show(jobDetailView);
            if (IsMatListMode)
            {
                var matList = WorkItem.SmartParts.AddNew<MaterialListPart.MatListView>();
                matList.ConditionVisible = false;
                matList.SimpleMatMode = true;
                WorkItem.Workspaces["BackupJobFolderTreeWorkspace"].Show(matList);
                // Publishes the stored material list on the GottenMaterials topic after the list
                // part is shown.
                FireGottenMaterials(MatList);
            }
            else
            {
                //ResourceTree树节点展开到定时备份条件中目录的节点,并选中
                DisplayJobFolder();

                var folderTree = WorkItem.SmartParts.AddNew<FolderPart.FolderPartView>();
                WorkItem.Workspaces["BackupJobFolderTreeWorkspace"].Show(folderTree);

                var conditionView = new ConditionPart.LayoutView();
                conditionView.NoSearchBtn = true;
                WorkItem.SmartParts.Add(conditionView);
                WorkItem.Workspaces["BackupJobConditionWorkspace"].Show(conditionView);
            }
            FireFillBackupJob(Job, true);
        }

        //根据条件中的目录ID，在目录树中选择指定节点
        private void DisplayJobFolder()
        {
            // Sets DefaultFolderId only when a known folder has the job's FolderId; otherwise the
            // entry keeps any earlier value. This runs before FolderPartView is created.
            foreach (var folder in _folderMgr.Folders)
            {
                if (folder.Id == Job.FolderId)
                {
                    WorkItem.State["DefaultFolderId"] = folder.Id;
                    break;
                }
            }
        }

        public void OnCloseView()
        {
            CloseView();
        }
        #endregion


        /// <summary>
        /// In material-list mode the search condition is dropped and MatIdList is rebuilt from the
        /// current material list. In folder mode the selected folder is copied; if no
        /// FolderSelected event arrived, _folderId is still 0.
        /// </summary>
        public void Ok()
        {
            if (IsMatListMode)
            {
                Job.SearchCond = null;
                Job.MatIdList.Clear();
                foreach (var mat in MatList)
                {
                    Job.MatIdList.Add(mat.Id);
                }
            }
            else
            {
                Job.FolderId = _folderId;
            }
            if (FireFillBackupJob(Job, false))
            {
                CloseView();
            }
        }

        public void Cancel()
        {
            // Clears the shared job entry before closing, so later reads of "SettingBackupJob"
            // return null.
            Job = null;
            CloseView();
        }


        #region ITagHolder 成员

        string ITagHolder.StringTag
        {
            get { return ""; }
        }

        #endregion
    }
}
