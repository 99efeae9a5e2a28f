namespace Mam.Entity
{
    /// <summary>
    /// One backed-up file block of a material on a backup medium.
    /// </summary>
    public class MamBackupMatFileBlock
    {
        public int MatId { get; set; }

        public int MediaId { get; set; }

        public long Length { get; set; }
    }
}
