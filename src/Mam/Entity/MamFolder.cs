namespace Mam.Entity
{
    public class MamFolder
    {
        public int Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// 0 for a top-level folder.
        /// </summary>
        public int ParentId { get; set; }
    }
}
