/*
 * A contract for an object that exposes a read-only string tag.
 */
namespace MamClient2.Infrastructure.Interface
{
    public interface ITagHolder
    {
        string StringTag { get; }
    }
}
