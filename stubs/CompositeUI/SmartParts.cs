// Stand-in for the Composite UI Application Block's smart part types.
using System;

namespace Microsoft.Practices.CompositeUI.SmartParts
{
    [AttributeUsage(AttributeTargets.Class)]
    public class SmartPartAttribute : Attribute
    {
    }

    public interface ISmartPartInfo
    {
        string Title { get; set; }
    }

    public interface ISmartPartInfoProvider
    {
        ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType);
    }

    /// <summary>
    /// Where smart parts are shown; WorkItem.Workspaces holds them by name.
    /// </summary>
    public interface IWorkspace
    {
        void Show(object smartPart);

        void Close(object smartPart);
    }
}
