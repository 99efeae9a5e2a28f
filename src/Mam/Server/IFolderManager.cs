/*
 * A server contract that exposes the folders as one list, tied into a tree by ParentId.
 */
using System.Collections.Generic;
using Mam.Entity;

namespace Mam.Server
{
    public interface IFolderManager
    {
        IList<MamFolder> Folders { get; }
    }
}
