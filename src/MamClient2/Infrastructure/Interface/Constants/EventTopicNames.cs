namespace MamClient2.Infrastructure.Interface.Constants
{
    /// <summary>
    /// Event topic names shared by the modules, which subclass it.
    /// </summary>
    public class EventTopicNames
    {
    }
}
