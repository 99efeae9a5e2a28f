namespace Mam.Server
{
    /// <summary>
    /// The client's connection to the MAM server.
    /// </summary>
    public interface IServerHandle
    {
        IFolderManager FolderManager { get; }
    }
}
