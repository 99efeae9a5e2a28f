/*
 * Hosts the backup/restore job dialog as a modal smart part with three named deck workspaces that
 * its presenter fills. The presenter is injected through the Presenter setter, which links it back
 * to this view. OnLoad lets the presenter populate the workspaces; in material-list mode it then
 * hides the condition group so job details fill the right pane. OK and Cancel are forwarded to the
 * presenter, and disposing the view disposes the presenter too.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.ObjectBuilder;

namespace MamClient2.BackupPart
{
    [SmartPart]
    public class JobSettingView : XtraUserControl, IJobSettingView, ISmartPartInfoProvider
    {
        #region IJobSettingView 成员

        public JobSettingView()
        {
            InitializeComponent();

            // These names are the keys the presenter passes to WorkItem.Workspaces, so renaming
            // either side breaks the lookup.
            folderTreeWorkspace.Name = "BackupJobFolderTreeWorkspace";
            conditionWorkspace.Name = "BackupJobConditionWorkspace";
            jobDetailWorkspace.Name = "BackupJobDetailWorkspace";
        }


        /// <summary>
        /// The control must already sit in a parent form, and the presenter's job state must
        /// already be set, since ParentForm and IsMatListMode are both read here.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            ParentForm.StartPosition = FormStartPosition.CenterScreen;
            Dock = DockStyle.Fill;

            // The presenter shows its parts before the base load runs, so the workspaces are
            // filled by the time Load handlers fire.
            _presenter.OnViewReady();
            base.OnLoad(e);

            if (_presenter.IsMatListMode)
            {
                //定时备份，素材模式时，备份内容应该独占增加任务窗口，隐藏冗余项
                splitContainerControl1.SplitterPosition = 460;
                groupControl1.Visible = false;
                jobDetailWorkspace.Dock = DockStyle.Fill;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            _presenter.Ok();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            _presenter.Cancel();
        }

        #endregion

        #region ISmartPartInfoProvider 成员

        /// <summary>
        /// Returns whatever info type the host asks for. Only a WindowSmartPartInfo gets modal,
        /// button-less settings, sized 900x400 in material-list mode and 640x450 otherwise.
        /// </summary>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            var smartInfo = (ISmartPartInfo) Activator.CreateInstance(smartPartInfoType);
            var windowInfo = smartInfo as WindowSmartPartInfo;
            if (windowInfo != null)
            {
                windowInfo.Modal = true;
                windowInfo.MinimizeBox = false;
                windowInfo.MaximizeBox = false;
                windowInfo.ControlBox = false;
                windowInfo.Width = _presenter.IsMatListMode ? 900 : 640;
                windowInfo.Height = _presenter.IsMatListMode ? 400 : 450;
            }
            smartInfo.Title = Resources.CreateBackupOrRestoreJob;
            return smartInfo;
        }
        #endregion

        #region CreateNew 方法和属性

        [CreateNew]
        public JobSettingViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion

        #region 私有成员

        private JobSettingViewPresenter _presenter;
        private IContainer components;
        private PanelControl panel1;
        private SimpleButton buttonCancel;
        private SimpleButton buttonOK;
        private DeckWorkspace folderTreeWorkspace;
        private DeckWorkspace conditionWorkspace;
        private DeckWorkspace jobDetailWorkspace;
        private GroupControl groupControl1;
        private SplitContainerControl splitContainerControl1;

        /// <summary>
        /// The presenter is disposed together with the view.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null) components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new PanelControl();
            buttonCancel = new SimpleButton();
            buttonOK = new SimpleButton();
            folderTreeWorkspace = new DeckWorkspace();
            groupControl1 = new GroupControl();
            conditionWorkspace = new DeckWorkspace();
            jobDetailWorkspace = new DeckWorkspace();
            splitContainerControl1 = new SplitContainerControl();
            panel1.SuspendLayout();
            groupControl1.BeginInit();
            groupControl1.SuspendLayout();
            splitContainerControl1.BeginInit();
            splitContainerControl1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(buttonCancel);
            panel1.Controls.Add(buttonOK);
            panel1.Dock = DockStyle.Right;
            panel1.Location = new System.Drawing.Point(529, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(99, 435);
            panel1.TabIndex = 0;
            // 
            // buttonCancel
            // 
            buttonCancel.Location = new System.Drawing.Point(13, 44);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(75, 25);
            buttonCancel.TabIndex = 1;
            buttonCancel.Text = "取消";
            buttonCancel.Click += buttonCancel_Click;
            // 
            // buttonOK
            // 
            buttonOK.Location = new System.Drawing.Point(13, 15);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(75, 25);
            buttonOK.TabIndex = 0;
            buttonOK.Text = Resources.OK;
            buttonOK.Click += buttonOK_Click;
            // 
            // folderTreeWorkspace
            // 
            folderTreeWorkspace.Dock = DockStyle.Fill;
            folderTreeWorkspace.Location = new System.Drawing.Point(0, 0);
            folderTreeWorkspace.Name = "folderTreeWorkspace";
            folderTreeWorkspace.Size = new System.Drawing.Size(186, 431);
            folderTreeWorkspace.TabIndex = 0;
            folderTreeWorkspace.Text = "deckWorkspace1";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(conditionWorkspace);
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(0, 332);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(333, 103);
            groupControl1.TabIndex = 1;
            groupControl1.Text = Resources.MatFilterCondition;
            // 
            // conditionWorkspace
            // 
            conditionWorkspace.Dock = DockStyle.Fill;
            conditionWorkspace.Location = new System.Drawing.Point(2, 21);
            conditionWorkspace.Name = "conditionWorkspace";
            conditionWorkspace.Size = new System.Drawing.Size(329, 80);
            conditionWorkspace.TabIndex = 0;
            conditionWorkspace.Text = "deckWorkspace2";
            // 
            // jobDetailWorkspace
            // 
            jobDetailWorkspace.Dock = DockStyle.Top;
            jobDetailWorkspace.Location = new System.Drawing.Point(0, 0);
            jobDetailWorkspace.Name = "jobDetailWorkspace";
            jobDetailWorkspace.Size = new System.Drawing.Size(333, 332);
            jobDetailWorkspace.TabIndex = 0;
            jobDetailWorkspace.Text = "deckWorkspace3";
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = DockStyle.Fill;
            splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(folderTreeWorkspace);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.BorderStyle = BorderStyles.NoBorder;
            splitContainerControl1.Panel2.Controls.Add(groupControl1);
            splitContainerControl1.Panel2.Controls.Add(jobDetailWorkspace);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(529, 435);
            splitContainerControl1.SplitterPosition = 190;
            splitContainerControl1.TabIndex = 1;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // JobSettingView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(splitContainerControl1);
            Controls.Add(panel1);
            Name = "JobSettingView";
            Size = new System.Drawing.Size(628, 435);
            panel1.ResumeLayout(false);
            groupControl1.EndInit();
            groupControl1.ResumeLayout(false);
            splitContainerControl1.EndInit();
            splitContainerControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        #endregion
    }
}
