/*
 * A server contract that returns a material's backed-up file blocks by material id.
 */
using System.Collections.Generic;
using Mam.Entity;

namespace Mam.Server
{
    public interface IBackupManager
    {
        IList<MamBackupMatFileBlock> GetMatFileBlocks(int matId);
    }
}
