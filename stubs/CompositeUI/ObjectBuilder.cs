// Stand-in for ObjectBuilder, written for this project from the module's calls only.
using System;

namespace Microsoft.Practices.ObjectBuilder
{
    /// <summary>
    /// Marks the constructor the builder calls. Without it the builder calls the public
    /// parameterless constructor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor)]
    public sealed class InjectionConstructorAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a public settable property that the builder sets to a new object of the property's
    /// type, built completely in the same work item before it is assigned.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CreateNewAttribute : Attribute
    {
    }
}
