/*
 * Maps the setting types to one NHibernate table as a class hierarchy. The root map sets the
 * table, the key and the value as text, and each subclass map extends it. Rows are told apart by
 * the Type column.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Tormera.Common.Services;

namespace Tormera.Common.Data
{
    /// <summary>
    /// Maps every setting to the table Properties: one row a key, its value as text, and the Type
    /// column picking the class.
    /// </summary>
    public class PropertyMap : ClassMapping<IProperty>
    {
        public PropertyMap()
        {
            Table("Properties");
            Lazy(false);
            Id(x => x.Id, map => map.Generator(Generators.Identity));
            // Type holds the subclass name, which each subclass map sets with nameof. Renaming a
            // subclass therefore changes the value its rows already stored are matched by.
            Discriminator(d => d.Column("Type"));
            Property(x => x.Key, map =>
            {
                map.Column("Key");
                map.Unique(true);
                map.NotNullable(true);
            });
            Property(x => x.ValueAsString, map => map.Column("Value"));
        }
    }

    public class IntegerPropertyMap : SubclassMapping<IntegerProperty>
    {
        public IntegerPropertyMap()
        {
            Extends(typeof(IProperty));
            Lazy(false);
            DiscriminatorValue(nameof(IntegerProperty));
        }
    }

    public class StringPropertyMap : SubclassMapping<StringProperty>
    {
        public StringPropertyMap()
        {
            Extends(typeof(IProperty));
            Lazy(false);
            DiscriminatorValue(nameof(StringProperty));
        }
    }
}
