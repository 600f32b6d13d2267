// Plays the XAML designer's part: finds the control library's design assembly by name, creates the
// metadata store that its ProvideMetadata attribute names, reads the attribute table and prints what
// it gives a type (and runs the type's default initializer, as adding it to the design surface does),
// or one of its members.
using System.ComponentModel;
using System.Reflection;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

if (args.Length == 0)
{
    Console.WriteLine("usage: DesignerHost <type full name> [member name]");
    return 2;
}

Assembly controls = typeof(Infragistics.Controls.Grids.XamSpreadsheet).Assembly;
Assembly design = Assembly.Load(controls.GetName().Name + ".Design");
Type storeType = design.GetCustomAttribute<ProvideMetadataAttribute>().MetadataProviderType;
AttributeTable table = ((IProvideAttributeTable)Activator.CreateInstance(storeType)).AttributeTable;

Type type = controls.GetType(args[0]);
List<Attribute> attributes = type == null ? []
    : (args.Length > 1 ? table.GetCustomAttributes(type, args[1]) : table.GetCustomAttributes(type)).ToList();
if (attributes.Count == 0)
{
    Console.WriteLine($"The attribute table does not describe {string.Join(".", args)}.");
    return 1;
}

foreach (Attribute attribute in attributes)
{
    object value = attribute switch
    {
        ToolboxBrowsableAttribute browsable => browsable.Browsable,
        ToolboxCategoryAttribute category => category.CategoryPath,
        CategoryAttribute category => category.Category,
        DescriptionAttribute description => description.Description,
        DisplayNameAttribute displayName => displayName.DisplayName,
        FeatureAttribute feature => feature.FeatureProviderType.FullName,
        _ => attribute
    };
    Console.WriteLine($"{attribute.GetType().Name}: {value}");
}

if (args.Length == 1)
{
    foreach (FeatureAttribute feature in attributes.OfType<FeatureAttribute>())
    {
        ((DefaultInitializer)Activator.CreateInstance(feature.FeatureProviderType)).InitializeDefaults(new ModelItem(type));
    }
}
return 0;
