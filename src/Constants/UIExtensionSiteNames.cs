/*
 * Declares the backup part's UI site names, adding nothing to the shared set.
 */
namespace MamClient2.BackupPart.Constants
{
    public class UIExtensionSiteNames : MamClient2.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
    }
}
