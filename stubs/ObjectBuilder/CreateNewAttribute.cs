// Stand-in for ObjectBuilder's [CreateNew]: WorkItem.BuildUp gives such a property a new,
// built-up instance.
using System;

namespace Microsoft.Practices.ObjectBuilder
{
    [AttributeUsage(AttributeTargets.Property)]
    public class CreateNewAttribute : Attribute
    {
    }
}
