// Stand-in for the XAML designer's extensibility framework (Microsoft.Windows.Design.Features and
// .Model, part of Visual Studio's and Blend's designer, not to be had here): what the design assembly
// uses to be called when a control is added to the design surface.
using System;

namespace Microsoft.Windows.Design.Features
{
    /// <summary>
    /// Names a feature provider, such as a default initializer, that the designer runs for a type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class FeatureAttribute : Attribute
    {
        public FeatureAttribute(Type featureProviderType)
        {
            FeatureProviderType = featureProviderType;
        }

        public Type FeatureProviderType { get; }
    }
}

namespace Microsoft.Windows.Design.Model
{
    /// <summary>
    /// The designer's view of an item on the design surface.
    /// </summary>
    public class ModelItem
    {
        public ModelItem(Type itemType)
        {
            ItemType = itemType;
        }

        public Type ItemType { get; }
    }

    /// <summary>
    /// Called by the designer when an item of its type is added to the design surface.
    /// </summary>
    public abstract class DefaultInitializer
    {
        public virtual void InitializeDefaults(ModelItem item)
        {
        }
    }
}
