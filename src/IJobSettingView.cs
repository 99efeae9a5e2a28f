/*
 * An empty marker interface; implementers take on no members.
 */
namespace MamClient2.BackupPart
{
    public interface IJobSettingView
    {
    }
}
