// Stand-in for the XAML designer's extensibility framework (Microsoft.Windows.Design, part of Visual
// Studio's and Blend's designer, not to be had here): the toolbox attributes that the design assembly uses.
using System;

namespace Microsoft.Windows.Design
{
    /// <summary>
    /// How a type is offered in Visual Studio's toolbox.
    /// </summary>
    public enum ToolboxBrowsableBehavior
    {
        AddedByDefault = 0,
        CanBeAdded = 1,
        Disabled = 2
    }

    /// <summary>
    /// Says whether the toolbox shows a type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ToolboxBrowsableAttribute : Attribute
    {
        public static readonly ToolboxBrowsableAttribute Yes = new ToolboxBrowsableAttribute(true);
        public static readonly ToolboxBrowsableAttribute No = new ToolboxBrowsableAttribute(false);

        public ToolboxBrowsableAttribute(bool browsable)
        {
            Browsable = browsable;
        }

        public ToolboxBrowsableAttribute(ToolboxBrowsableBehavior browsableBehavior)
            : this(browsableBehavior == ToolboxBrowsableBehavior.AddedByDefault)
        {
            BrowsableBehavior = browsableBehavior;
        }

        public bool Browsable { get; }

        public ToolboxBrowsableBehavior? BrowsableBehavior { get; }
    }

    /// <summary>
    /// Names the toolbox category under which a type is shown.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ToolboxCategoryAttribute : Attribute
    {
        public ToolboxCategoryAttribute(string categoryPath)
        {
            CategoryPath = categoryPath;
        }

        public string CategoryPath { get; }
    }
}
