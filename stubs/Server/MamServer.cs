// Stand-in for the MAM server, which is not to be had here: it answers from an XML data file of
// <Folder Id Name ParentId/>, <Material Id Name/> and <Block MatId MediaId Length/> elements.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Mam.Entity;

namespace Mam.Server
{
    public class MamServer : IServerHandle, IFolderManager, IBackupManager
    {
        private readonly List<MamBackupMatFileBlock> blocks;

        public MamServer(string dataFile)
        {
            var data = XDocument.Load(dataFile).Root;
            Folders = data.Elements("Folder").Select(e => new MamFolder
            {
                Id = (int) e.Attribute("Id"),
                Name = (string) e.Attribute("Name"),
                ParentId = (int) e.Attribute("ParentId")
            }).ToList();
            Materials = data.Elements("Material").Select(e => new Material
            {
                Id = (int) e.Attribute("Id"),
                Name = (string) e.Attribute("Name")
            }).ToList();
            blocks = data.Elements("Block").Select(e => new MamBackupMatFileBlock
            {
                MatId = (int) e.Attribute("MatId"),
                MediaId = (int) e.Attribute("MediaId"),
                Length = (long) e.Attribute("Length")
            }).ToList();
        }

        public IList<MamFolder> Folders { get; private set; }

        public IList<Material> Materials { get; private set; }

        public IFolderManager FolderManager
        {
            get { return this; }
        }

        public IList<MamBackupMatFileBlock> GetMatFileBlocks(int matId)
        {
            return blocks.Where(b => b.MatId == matId).ToList();
        }
    }
}
