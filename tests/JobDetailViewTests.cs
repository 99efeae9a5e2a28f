/*
 * Hosts the job detail view in a CAB WorkItem and talks to it only through the "FillBackupJob"
 * event, as the dialog's presenter does. With IsSetting true, the publisher pushes a job into the
 * view's controls. With IsSetting false, it hands over an empty job for the view to fill. xUnit
 * builds a new instance for each test, so each test gets its own WorkItem, view and shown form,
 * and Dispose closes that form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Mam;
using Mam.Entity;
using MamClient2.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Xunit;

namespace MamClient2.BackupPart.Tests
{
    public class JobDetailViewTests : IDisposable
    {
        private readonly Form form = new Form();
        private readonly JobDetailView view;
        private readonly JobPublisher publisher = new JobPublisher();

        public JobDetailViewTests()
        {
            var workItem = new WorkItem();
            // AddNew builds the view up in this WorkItem, which is what wires its event
            // subscriptions. The publisher is then added to the same WorkItem, so its
            // WorkItem-scoped publication reaches the view.
            view = workItem.SmartParts.AddNew<JobDetailView>();
            workItem.SmartParts.Add(publisher);
            form.Controls.Add(view);
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        [Fact]
        public void DisplayedJobComesBackFromFill()
        {
            // The two jobs differ in every checked field, including DeleteSource, which is true
            // here and false in the restore job. Filling the restore job after this one therefore
            // shows that the view sets each field from its controls and keeps nothing from the job
            // shown before.
            var move = new MamBackupJob
            {
                Name = "weekly move", Type = BackupJobType.Backup, DeleteSource = true,
                RunPlan = JobRunPlan.Repeat, Cycle = JobRepeatCycle.Week, RunDay = 3,
                FirstRunTime = new DateTime(2026, 12, 1, 22, 30, 0)
            };
            var restore = new MamBackupJob
            {
                Name = "monthly restore", Type = BackupJobType.Restore,
                RunPlan = JobRunPlan.Repeat, Cycle = JobRepeatCycle.Month, RunDay = 28,
                FirstRunTime = new DateTime(2027, 2, 3, 4, 5, 6)
            };
            foreach (var job in new[] { move, restore })
            {
                // Loads the job into the controls. The second Fire then reads the controls into a
                // fresh job, whose fields are all compared with the original.
                publisher.Fire(job, true);
                var filled = new MamBackupJob();
                publisher.Fire(filled, false);

                Assert.Equal(job.Name, filled.Name);
                Assert.Equal(job.Type, filled.Type);
                Assert.Equal(job.DeleteSource, filled.DeleteSource);
                Assert.Equal(job.RunPlan, filled.RunPlan);
                Assert.Equal(job.Cycle, filled.Cycle);
                Assert.Equal(job.RunDay, filled.RunDay);
                Assert.Equal(job.FirstRunTime, filled.FirstRunTime);
            }
        }

        [Fact]
        public void ControlsFollowPlanAndCycle()
        {
            var plan = Ui.Find<RadioGroup>(view, "radioGroupJobPlan");
            var cycle = Ui.Find<RadioGroup>(view, "radioGroupJobCycle");
            var cycleGroup = Ui.Find<GroupControl>(view, "groupControlJobCycle");
            var weekly = Ui.Find<ComboBoxEdit>(view, "comboBoxEditWeekly");
            var dayOfMonth = Ui.Find<SpinEdit>(view, "spinEditDayOfMonth");
            var runTimeGroup = Ui.Find<GroupControl>(view, "groupControlFirstRunTime");
            var date = Ui.Find<DateEdit>(view, "dateEditFirstRun");

            // Plan index 0 disables both the cycle and first-run-time groups. Index 1 enables the
            // time group and its date but not the cycle group. Index 2 enables the cycle group but
            // disables the date.
            plan.SelectedIndex = 0;
            Assert.False(cycleGroup.Enabled);
            Assert.False(runTimeGroup.Enabled);

            plan.SelectedIndex = 1;
            Assert.False(cycleGroup.Enabled);
            Assert.True(runTimeGroup.Enabled);
            Assert.True(date.Enabled);

            plan.SelectedIndex = 2;
            Assert.True(cycleGroup.Enabled);
            Assert.False(date.Enabled);
            // Within the cycle group, index 1 enables only the weekday combo and index 2 enables
            // only the day-of-month spin.
            cycle.SelectedIndex = 1;
            Assert.True(weekly.Enabled);
            Assert.False(dayOfMonth.Enabled);
            cycle.SelectedIndex = 2;
            Assert.False(weekly.Enabled);
            Assert.True(dayOfMonth.Enabled);

            // A weekly job left on the combo's first day runs on Monday.
            cycle.SelectedIndex = 1;
            var job = new MamBackupJob();
            publisher.Fire(job, false);
            Assert.Equal(1, job.RunDay);
        }

        /// <summary>
        /// Fires "FillBackupJob" as the job dialog's presenter does.
        /// </summary>
        public class JobPublisher
        {
            /// <summary>
            /// WorkItem scope delivers the event only to subscribers in the same WorkItem as this
            /// publisher.
            /// </summary>
            [EventPublication("FillBackupJob", PublicationScope.WorkItem)]
            public event EventHandler<MamEventArgs<MamBackupJob>> FillBackupJob;

            public void Fire(MamBackupJob job, bool isSetting)
            {
                FillBackupJob(this, new MamEventArgs<MamBackupJob>(job) { IsSetting = isSetting });
            }
        }
    }
}
