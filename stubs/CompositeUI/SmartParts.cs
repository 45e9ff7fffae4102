// Stand-in for the Composite UI Application Block, written for this project from its callers only.
using System;

namespace Microsoft.Practices.CompositeUI.SmartParts
{
    /// <summary>
    /// What a workspace shows about a smart part.
    /// </summary>
    public interface ISmartPartInfo
    {
        /// <summary>
        /// The title.
        /// </summary>
        string Title { get; set; }

        /// <summary>
        /// The description.
        /// </summary>
        string Description { get; set; }
    }

    /// <summary>
    /// A plain <see cref="ISmartPartInfo"/>.
    /// </summary>
    public class SmartPartInfo : ISmartPartInfo
    {
        /// <summary>
        /// Creates an info with no title or description.
        /// </summary>
        public SmartPartInfo()
        {
        }

        /// <summary>
        /// Creates an info with the given title and description.
        /// </summary>
        public SmartPartInfo(string title, string description)
        {
            Title = title;
            Description = description;
        }

        /// <inheritdoc/>
        public string Title { get; set; }

        /// <inheritdoc/>
        public string Description { get; set; }
    }

    /// <summary>
    /// A smart part that describes itself.
    /// </summary>
    public interface ISmartPartInfoProvider
    {
        /// <summary>
        /// Creates an info of the given type (an <see cref="ISmartPartInfo"/> with a public
        /// parameterless constructor) describing the smart part.
        /// </summary>
        ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType);
    }

    /// <summary>
    /// Marks a class as a smart part (a view). Informational only here.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SmartPartAttribute : Attribute
    {
    }
}
