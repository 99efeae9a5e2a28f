namespace MamClient2.Infrastructure.Interface.Constants
{
    /// <summary>
    /// UI extension site names shared by the modules, which subclass it.
    /// </summary>
    public class UIExtensionSiteNames
    {
    }
}
