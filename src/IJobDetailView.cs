/*
 * A view contract that takes a backup job through two calls, Display and Fill.
 */
using Mam.Entity;

namespace MamClient2.BackupPart
{
    public interface IJobDetailView
    {
        void Display(MamBackupJob job);

        void Fill(MamBackupJob job);
    }
}
