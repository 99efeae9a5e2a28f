namespace Mam
{
    /// <summary>
    /// A move is a Backup job with MamBackupJob.DeleteSource set.
    /// </summary>
    public enum BackupJobType
    {
        Backup,
        Restore
    }
}
