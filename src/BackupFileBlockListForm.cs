/*
 * Shows the backup file blocks of a set of materials in a read-only grid. The constructor asks the
 * backup manager for each material's blocks and appends them to the binding source that feeds the
 * grid, and the close button ends the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Mam.Server;

namespace MamClient2.BackupPart
{
    public class BackupFileBlockListForm : XtraForm
    {
        private IContainer components;
        private PanelControl panelControl1;
        private SimpleButton buttonCancel;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colMatId;
        private BindingSource mamBackupMatFileBlockBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colMediaId;
        private DevExpress.XtraGrid.Columns.GridColumn colLength;

        /// <summary>
        /// Loads blocks one material at a time on the calling thread while a wait cursor is shown.
        /// An empty material list leaves the grid empty.
        /// </summary>
        public BackupFileBlockListForm(IBackupManager backupMgr, System.Collections.Generic.IEnumerable<Mam.Entity.Material> matList)
        {
            InitializeComponent();
            Cursor.Current = Cursors.WaitCursor;
            foreach (var mat in matList)
            {
                foreach (var item in backupMgr.GetMatFileBlocks(mat.Id))
                {
                    mamBackupMatFileBlockBindingSource.Add(item);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The grid binds MatId, MediaId and Length of MamBackupMatFileBlock. Length gets thousands
        /// separators, so 1234567 reads 1,234,567 and 0 still shows as 0. The close button is also
        /// the CancelButton, so Esc closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (BackupFileBlockListForm));
            panelControl1 = new PanelControl();
            buttonCancel = new SimpleButton();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            mamBackupMatFileBlockBindingSource = new BindingSource(components);
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colMatId = new DevExpress.XtraGrid.Columns.GridColumn();
            colMediaId = new DevExpress.XtraGrid.Columns.GridColumn();
            colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            panelControl1.BeginInit();
            panelControl1.SuspendLayout();
            gridControl1.BeginInit();
            ((ISupportInitialize) mamBackupMatFileBlockBindingSource).BeginInit();
            gridView1.BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(buttonCancel);
            panelControl1.Dock = DockStyle.Right;
            panelControl1.Location = new System.Drawing.Point(349, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(109, 359);
            panelControl1.TabIndex = 0;
            // 
            // buttonCancel
            // 
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new System.Drawing.Point(19, 12);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(75, 25);
            buttonCancel.TabIndex = 0;
            buttonCancel.Text = Resources.Close;
            buttonCancel.Click += buttonCancel_Click;
            // 
            // gridControl1
            // 
            gridControl1.DataSource = mamBackupMatFileBlockBindingSource;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(349, 359);
            gridControl1.TabIndex = 1;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView1});
            // 
            // mamBackupMatFileBlockBindingSource
            // 
            mamBackupMatFileBlockBindingSource.DataSource = typeof (Mam.Entity.MamBackupMatFileBlock);
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colMatId,
            colMediaId,
            colLength});
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsCustomization.AllowFilter = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            // 
            // colMatId
            // 
            colMatId.Caption = Resources.MatId;
            colMatId.FieldName = "MatId";
            colMatId.Name = "colMatId";
            colMatId.OptionsColumn.AllowEdit = false;
            colMatId.OptionsColumn.AllowFocus = false;
            colMatId.OptionsColumn.ReadOnly = true;
            colMatId.Visible = true;
            colMatId.VisibleIndex = 0;
            // 
            // colMediaId
            // 
            colMediaId.Caption = Resources.BackupMediaId;
            colMediaId.FieldName = "MediaId";
            colMediaId.Name = "colMediaId";
            colMediaId.OptionsColumn.AllowEdit = false;
            colMediaId.OptionsColumn.AllowFocus = false;
            colMediaId.OptionsColumn.ReadOnly = true;
            colMediaId.Visible = true;
            colMediaId.VisibleIndex = 1;
            // 
            // colLength
            // 
            colLength.Caption = Resources.LengthInBytes;
            colLength.DisplayFormat.FormatString = "###,###,###,###,##0";
            colLength.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colLength.FieldName = "Length";
            colLength.Name = "colLength";
            colLength.OptionsColumn.AllowEdit = false;
            colLength.OptionsColumn.AllowFocus = false;
            colLength.OptionsColumn.ReadOnly = true;
            colLength.Visible = true;
            colLength.VisibleIndex = 2;
            // 
            // BackupFileBlockListForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(458, 359);
            Controls.Add(gridControl1);
            Controls.Add(panelControl1);
            Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "BackupFileBlockListForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = Resources.BackuoInfo;
            panelControl1.EndInit();
            panelControl1.ResumeLayout(false);
            gridControl1.EndInit();
            ((ISupportInitialize) mamBackupMatFileBlockBindingSource).EndInit();
            gridView1.EndInit();
            ResumeLayout(false);
        }
    }
}
