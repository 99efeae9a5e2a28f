using System;
using System.Collections.Generic;

namespace Mam.Entity
{
    /// <summary>
    /// A backup, move or restore job, either for the materials in MatIdList (FolderId 0) or for a
    /// folder and the filter condition in SearchCond.
    /// </summary>
    public class MamBackupJob
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public BackupJobType Type { get; set; }

        public bool DeleteSource { get; set; }

        public JobRunPlan RunPlan { get; set; }

        public JobRepeatCycle Cycle { get; set; }

        /// <summary>
        /// Weekday (1 is Monday) for a weekly job, day of the month for a monthly one, else 0.
        /// </summary>
        public int RunDay { get; set; }

        public DateTime FirstRunTime { get; set; }

        public int FolderId { get; set; }

        public string SearchCond { get; set; }

        public List<int> MatIdList { get; } = new List<int>();
    }
}
