/*
 * A form control that edits one backup job: its name, its kind (backup, move or restore), whether
 * it runs at once, once or repeatedly, the repeat cycle with its weekday or day of month, and the
 * first run time. Display copies a job into the controls and Fill writes the controls back into a
 * job; both turn radio and list indexes into enum values and day numbers by fixed offsets. The
 * presenter arrives through the Presenter setter, which links it back to this view, and it must be
 * set before OnLoad calls OnViewReady. UpdateControlStates runs on each plan or cycle change and
 * enables only the inputs that apply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Mam;
using Mam.Entity;

using MamClient2.BackupPart.Constants;
using MamClient2.Infrastructure.Interface;

namespace MamClient2.BackupPart
{
    [SmartPart]
    public class JobDetailView : DevExpress.XtraEditors.XtraUserControl, IJobDetailView
    {
        /// <summary>
        /// Set only through the Presenter property; OnLoad uses it without a null check, so it must
        /// be in place before the control loads.
        /// </summary>
        private JobDetailViewPresenter _presenter;
        private System.ComponentModel.IContainer components;
        
        public JobDetailView()
        {
            InitializeComponent();
            // Replaces the fixed designer dates from InitializeComponent, so a new job starts at
            // the current date and time.
            this.dateEditFirstRun.DateTime = DateTime.Now;
            this.timeEditFirstRun.Time = DateTime.Now;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);

            // Focuses the name box with its text selected, so the user can type over it at once.
            this.ParentForm.ActiveControl = textEditName;
            this.textEditName.SelectAll();
            this.textEditName.Focus();
        }
        
        private void UpdateControlStates()
        {
            // The cycle group applies only to the repeat plan; within it, the weekday list serves
            // the weekly cycle (index 1) and the day spinner serves the monthly cycle (index 2).
            this.groupControlJobCycle.Enabled = radioGroupJobPlan.SelectedIndex == (int)JobRunPlan.Repeat;
            this.comboBoxEditWeekly.Enabled = radioGroupJobCycle.SelectedIndex == 1;
            this.spinEditDayOfMonth.Enabled = radioGroupJobCycle.SelectedIndex == 2;

            // Run now needs no time. The date is editable only for a one-off run, so a repeating
            // job keeps its date and lets the user set just the time of day.
            this.groupControlFirstRunTime.Enabled = radioGroupJobPlan.SelectedIndex != (int)JobRunPlan.AtOnce;
            this.dateEditFirstRun.Enabled = radioGroupJobPlan.SelectedIndex == (int)JobRunPlan.Once;
        }

        private void radioGroupJobPlan_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateControlStates();
        }

        private void radioGroupJobCycle_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateControlStates();
        }
        #region IJobDetailView Members
        public void Display(MamBackupJob job)
        {
            textEditName.Text = job.Name;
            SetType(job);
            // The cast relies on JobRunPlan values matching the item order at once, once, repeat,
            // the same order UpdateControlStates compares against.
            radioGroupJobPlan.SelectedIndex = (int)job.RunPlan;
            if (job.RunPlan != JobRunPlan.AtOnce)
            {
                // Cycle values sit one above the radio index, so a stored cycle of 2 selects index
                // 1; PickJobCycle adds the 1 back.
                radioGroupJobCycle.SelectedIndex = (int)job.Cycle - 1;
            }
            if (job.Cycle == JobRepeatCycle.Week)
            {
                // Weekly RunDay counts from 1 with Monday first, so RunDay 1 selects index 0
                // (Monday) and 7 selects Sunday.
                comboBoxEditWeekly.SelectedIndex = job.RunDay - 1;
            }
            if (job.Cycle == JobRepeatCycle.Month)
            {
                // Monthly RunDay is the day of the month, which the spinner holds between 1 and
                // 31.
                spinEditDayOfMonth.Value = job.RunDay;
            }
            // A FirstRunTime in year 1, as a default DateTime has, counts as unset, so the date
            // picker keeps the date set in the constructor.
            if (job.FirstRunTime.Year > 1)
            {
                this.dateEditFirstRun.DateTime = new DateTime(job.FirstRunTime.Year,
                    job.FirstRunTime.Month, job.FirstRunTime.Day);
            }
            // The time is copied even when the value is unset, so an unset job shows midnight.
            timeEditFirstRun.Time = new DateTime(job.FirstRunTime.Year, job.FirstRunTime.Month, job.FirstRunTime.Day,
                job.FirstRunTime.Hour, job.FirstRunTime.Minute, job.FirstRunTime.Second);
        }

        /// <summary>
        /// The order matters: Cycle is picked from RunPlan, and RunDay from both, so those
        /// assignments must stay after RunPlan.
        /// </summary>
        public void Fill(MamBackupJob job)
        {
            job.Name = this.textEditName.Text;
            job.Type = PickJobType();
            // Move is a backup that deletes its source: index 1 gives Type Backup with
            // DeleteSource true, and restore at index 2 gives DeleteSource false.
            job.DeleteSource = radioGroupJobType.SelectedIndex == 1;
            job.RunPlan=(JobRunPlan)radioGroupJobPlan.SelectedIndex;
            job.Cycle=PickJobCycle(job.RunPlan);
            job.RunDay = PickJobRunDay(job.RunPlan, job.Cycle);
            // Joins the picker's date with the time editor's clock time, dropping milliseconds;
            // the values are written even when the plan disabled the pickers.
            job.FirstRunTime=new DateTime(dateEditFirstRun.DateTime.Year,dateEditFirstRun.DateTime.Month,dateEditFirstRun.DateTime.Day,
                timeEditFirstRun.Time.Hour,timeEditFirstRun.Time.Minute,timeEditFirstRun.Time.Second);
        }
        /// <summary>
        /// Weekly jobs give 1 to 7 (Friday at index 4 gives 5) and monthly jobs give the spinner's
        /// day; a daily cycle falls out of the switch, and it and every non-repeat plan give 0.
        /// </summary>
        private int PickJobRunDay(JobRunPlan plan, JobRepeatCycle cycle)
        {
            if (plan == JobRunPlan.Repeat)
            {
                switch (cycle)
                {
                    case JobRepeatCycle.Week:
                        return comboBoxEditWeekly.SelectedIndex + 1;

                    case JobRepeatCycle.Month:
                        return (int)spinEditDayOfMonth.Value;
                }
            }
            return 0;
        }

        private JobRepeatCycle PickJobCycle(JobRunPlan plan)
        {
            if (plan == JobRunPlan.Repeat)
            {
                // Radio indexes 0, 1 and 2 become cycle values 1, 2 and 3, undoing the minus one
                // in Display.
                return (JobRepeatCycle)(radioGroupJobCycle.SelectedIndex + 1);
            }
            // None means no repeat; Display reads the cycle only when the plan is not AtOnce.
            return JobRepeatCycle.None;
        }

        /// <summary>
        /// Only index 2 means restore; backup (0) and move (1) both give Backup and differ only in
        /// DeleteSource.
        /// </summary>
        private BackupJobType PickJobType()
        {
            if (radioGroupJobType.SelectedIndex == 2)
            {
                return BackupJobType.Restore;
            }
            return BackupJobType.Backup;
        }

        /// <summary>
        /// Inverse of PickJobType and the DeleteSource line in Fill.
        /// </summary>
        private void SetType(MamBackupJob job)
        {
            if (job.Type == BackupJobType.Restore)
            {
                radioGroupJobType.SelectedIndex = 2;
            }
            else
            {
                if (job.DeleteSource)
                {
                    radioGroupJobType.SelectedIndex = 1; //Move 
                }
                else
                {
                    radioGroupJobType.SelectedIndex = 0; //Backup
                }                
            }    
        }
        #endregion

        #region Presenter

        /// <summary>
        /// [CreateNew] has ObjectBuilder build a new presenter for this view, and the setter points
        /// the presenter's View back here so its event handler can call Display and Fill.
        /// </summary>
        [CreateNew]
        public JobDetailViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion
        #region Dispose
        /// <summary>
        /// Disposes the presenter together with the designer components, so the presenter lives
        /// only as long as this view.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.radioGroupJobType = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.radioGroupJobPlan = new DevExpress.XtraEditors.RadioGroup();
            this.groupControlJobCycle = new DevExpress.XtraEditors.GroupControl();
            this.spinEditDayOfMonth = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxEditWeekly = new DevExpress.XtraEditors.ComboBoxEdit();
            this.radioGroupJobCycle = new DevExpress.XtraEditors.RadioGroup();
            this.groupControlFirstRunTime = new DevExpress.XtraEditors.GroupControl();
            this.timeEditFirstRun = new DevExpress.XtraEditors.TimeEdit();
            this.dateEditFirstRun = new DevExpress.XtraEditors.DateEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupJobType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupJobPlan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlJobCycle)).BeginInit();
            this.groupControlJobCycle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDayOfMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditWeekly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupJobCycle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFirstRunTime)).BeginInit();
            this.groupControlFirstRunTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditFirstRun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFirstRun.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFirstRun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // radioGroupJobType
            // 
            this.radioGroupJobType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroupJobType.Location = new System.Drawing.Point(2, 21);
            this.radioGroupJobType.Name = "radioGroupJobType";
            this.radioGroupJobType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupJobType.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupJobType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupJobType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, Resources.BAckup),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, Resources.Migrate),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, Resources.Restore)});
            this.radioGroupJobType.Size = new System.Drawing.Size(566, 34);
            this.radioGroupJobType.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.radioGroupJobType);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 56);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(570, 57);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = Resources.JobType;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.radioGroupJobPlan);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 113);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(570, 57);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = Resources.RunningPlan;
            // 
            // radioGroupJobPlan
            // 
            this.radioGroupJobPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroupJobPlan.Location = new System.Drawing.Point(2, 21);
            this.radioGroupJobPlan.Name = "radioGroupJobPlan";
            this.radioGroupJobPlan.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupJobPlan.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupJobPlan.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupJobPlan.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, Resources.RunAtonce),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, Resources.RunOnce),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, Resources.RunRepeatly)});
            this.radioGroupJobPlan.Size = new System.Drawing.Size(566, 34);
            this.radioGroupJobPlan.TabIndex = 0;
            this.radioGroupJobPlan.SelectedIndexChanged += new System.EventHandler(this.radioGroupJobPlan_SelectedIndexChanged);
            // 
            // groupControlJobCycle
            // 
            this.groupControlJobCycle.Controls.Add(this.spinEditDayOfMonth);
            this.groupControlJobCycle.Controls.Add(this.comboBoxEditWeekly);
            this.groupControlJobCycle.Controls.Add(this.radioGroupJobCycle);
            this.groupControlJobCycle.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlJobCycle.Enabled = false;
            this.groupControlJobCycle.Location = new System.Drawing.Point(0, 170);
            this.groupControlJobCycle.Name = "groupControlJobCycle";
            this.groupControlJobCycle.Size = new System.Drawing.Size(570, 98);
            this.groupControlJobCycle.TabIndex = 3;
            this.groupControlJobCycle.Text = Resources.RepeatCycle;
            // 
            // spinEditDayOfMonth
            // 
            this.spinEditDayOfMonth.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditDayOfMonth.Location = new System.Drawing.Point(68, 70);
            this.spinEditDayOfMonth.Name = "spinEditDayOfMonth";
            this.spinEditDayOfMonth.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditDayOfMonth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.spinEditDayOfMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDayOfMonth.Properties.MaxValue = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.spinEditDayOfMonth.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditDayOfMonth.Size = new System.Drawing.Size(66, 21);
            this.spinEditDayOfMonth.TabIndex = 3;
            // 
            // comboBoxEditWeekly
            // 
            this.comboBoxEditWeekly.EditValue = "一";
            this.comboBoxEditWeekly.Location = new System.Drawing.Point(68, 47);
            this.comboBoxEditWeekly.Name = "comboBoxEditWeekly";
            this.comboBoxEditWeekly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditWeekly.Properties.Items.AddRange(new object[] {
            Resources.Monday,
            Resources.Tuesday,
            Resources.Wednesday,
            Resources.Thursday,
            Resources.Friday,
            Resources.Saturday,
            Resources.Sunday});
            this.comboBoxEditWeekly.Size = new System.Drawing.Size(66, 21);
            this.comboBoxEditWeekly.TabIndex = 1;
            // 
            // radioGroupJobCycle
            // 
            this.radioGroupJobCycle.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioGroupJobCycle.Location = new System.Drawing.Point(2, 21);
            this.radioGroupJobCycle.Name = "radioGroupJobCycle";
            this.radioGroupJobCycle.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupJobCycle.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupJobCycle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupJobCycle.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, Resources.EveryDay),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, Resources.EveryWeek),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, Resources.EveryMonth)});
            this.radioGroupJobCycle.Size = new System.Drawing.Size(63, 75);
            this.radioGroupJobCycle.TabIndex = 0;
            this.radioGroupJobCycle.SelectedIndexChanged += new System.EventHandler(this.radioGroupJobCycle_SelectedIndexChanged);
            // 
            // groupControlFirstRunTime
            // 
            this.groupControlFirstRunTime.Controls.Add(this.timeEditFirstRun);
            this.groupControlFirstRunTime.Controls.Add(this.dateEditFirstRun);
            this.groupControlFirstRunTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlFirstRunTime.Enabled = false;
            this.groupControlFirstRunTime.Location = new System.Drawing.Point(0, 268);
            this.groupControlFirstRunTime.Name = "groupControlFirstRunTime";
            this.groupControlFirstRunTime.Size = new System.Drawing.Size(570, 76);
            this.groupControlFirstRunTime.TabIndex = 4;
            this.groupControlFirstRunTime.Text = Resources.RunTime;
            // 
            // timeEditFirstRun
            // 
            this.timeEditFirstRun.EditValue = new System.DateTime(2009, 3, 10, 0, 0, 0, 0);
            this.timeEditFirstRun.Location = new System.Drawing.Point(128, 30);
            this.timeEditFirstRun.Name = "timeEditFirstRun";
            this.timeEditFirstRun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditFirstRun.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.timeEditFirstRun.Properties.Mask.EditMask = "t";
            this.timeEditFirstRun.Size = new System.Drawing.Size(62, 21);
            this.timeEditFirstRun.TabIndex = 1;
            // 
            // dateEditFirstRun
            // 
            this.dateEditFirstRun.EditValue = new System.DateTime(2009, 3, 10, 0, 0, 0, 0);
            this.dateEditFirstRun.Location = new System.Drawing.Point(22, 30);
            this.dateEditFirstRun.Name = "dateEditFirstRun";
            this.dateEditFirstRun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFirstRun.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFirstRun.Size = new System.Drawing.Size(100, 21);
            this.dateEditFirstRun.TabIndex = 0;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.textEditName);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(570, 56);
            this.groupControl3.TabIndex = 0;
            this.groupControl3.Text = Resources.JobName;
            // 
            // textEditName
            // 
            this.textEditName.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.textEditName.Location = new System.Drawing.Point(16, 27);
            this.textEditName.Name = "textEditName";
            this.textEditName.Size = new System.Drawing.Size(301, 21);
            this.textEditName.TabIndex = 0;
            // 
            // JobDetailView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlFirstRunTime);
            this.Controls.Add(this.groupControlJobCycle);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl3);
            this.Name = "JobDetailView";
            this.Size = new System.Drawing.Size(570, 344);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupJobType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupJobPlan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlJobCycle)).EndInit();
            this.groupControlJobCycle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDayOfMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditWeekly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupJobCycle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFirstRunTime)).EndInit();
            this.groupControlFirstRunTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeEditFirstRun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFirstRun.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFirstRun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private RadioGroup radioGroupJobType;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private RadioGroup radioGroupJobPlan;
        private GroupControl groupControlJobCycle;
        private RadioGroup radioGroupJobCycle;
        private GroupControl groupControlFirstRunTime;
        private TimeEdit timeEditFirstRun;
        private DateEdit dateEditFirstRun;
        private SpinEdit spinEditDayOfMonth;
        private ComboBoxEdit comboBoxEditWeekly;
        private GroupControl groupControl3;
        private TextEdit textEditName;
    }
}
