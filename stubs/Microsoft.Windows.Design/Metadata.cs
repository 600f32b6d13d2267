// Stand-in for the XAML designer's extensibility framework (Microsoft.Windows.Design.Metadata, part of
// Visual Studio's and Blend's designer, not to be had here): only what the design assembly and the
// example host call. The attribute table keeps what the builder was given, per type and per member.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Windows.Design.Metadata
{
    /// <summary>
    /// Implemented by a design assembly's metadata store; the designer reads its table.
    /// </summary>
    public interface IProvideAttributeTable
    {
        AttributeTable AttributeTable { get; }
    }

    /// <summary>
    /// Names, on a design assembly, the type that provides its attribute table.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ProvideMetadataAttribute : Attribute
    {
        public ProvideMetadataAttribute(Type metadataProviderType)
        {
            MetadataProviderType = metadataProviderType;
        }

        public Type MetadataProviderType { get; }
    }

    /// <summary>
    /// Collects the attributes given to types and to their members, and makes a table of them.
    /// </summary>
    public class AttributeTableBuilder
    {
        private readonly Dictionary<Type, List<Attribute>> _typeAttributes = new Dictionary<Type, List<Attribute>>();
        private readonly Dictionary<(Type, string), List<Attribute>> _memberAttributes = new Dictionary<(Type, string), List<Attribute>>();

        public void AddCustomAttributes(Type type, params Attribute[] attributes)
        {
            Add(_typeAttributes, type, attributes);
        }

        public void AddCustomAttributes(Type ownerType, string memberName, params Attribute[] attributes)
        {
            Add(_memberAttributes, (ownerType, memberName), attributes);
        }

        public AttributeTable CreateTable()
        {
            return new AttributeTable(
                _typeAttributes.ToDictionary(entry => entry.Key, entry => entry.Value.ToArray()),
                _memberAttributes.ToDictionary(entry => entry.Key, entry => entry.Value.ToArray()));
        }

        private static void Add<TKey>(Dictionary<TKey, List<Attribute>> attributesByKey, TKey key, Attribute[] attributes)
        {
            if (!attributesByKey.TryGetValue(key, out List<Attribute> list))
            {
                attributesByKey[key] = list = new List<Attribute>();
            }
            list.AddRange(attributes);
        }
    }

    /// <summary>
    /// The attributes that a builder was given, for the designer to read.
    /// </summary>
    public sealed class AttributeTable
    {
        private readonly Dictionary<Type, Attribute[]> _typeAttributes;
        private readonly Dictionary<(Type, string), Attribute[]> _memberAttributes;

        internal AttributeTable(Dictionary<Type, Attribute[]> typeAttributes, Dictionary<(Type, string), Attribute[]> memberAttributes)
        {
            _typeAttributes = typeAttributes;
            _memberAttributes = memberAttributes;
        }

        public IEnumerable<Attribute> GetCustomAttributes(Type type)
        {
            return _typeAttributes.GetValueOrDefault(type, Array.Empty<Attribute>());
        }

        public IEnumerable<Attribute> GetCustomAttributes(Type ownerType, string memberName)
        {
            return _memberAttributes.GetValueOrDefault((ownerType, memberName), Array.Empty<Attribute>());
        }
    }
}
