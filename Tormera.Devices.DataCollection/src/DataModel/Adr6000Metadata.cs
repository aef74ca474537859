/*
 * Stores the date from which files are collected as an NHibernate entity whose integer key comes
 * from a database identity column.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;
using System;

namespace Tormera.Devices.DataCollection.DataModel
{
    public class Adr6000Metadata
    {
        public virtual int Id { get; set; }
        public virtual DateTime CollectFilesSince { get; set; }
    }

    public class Adr6000MetadataMap : ClassMapping<Adr6000Metadata>
    {
        public Adr6000MetadataMap()
        {
            Id(x => x.Id, x => x.Generator(Generators.Identity));
            // LocalDateTimeType gives values read back the DateTimeKind Local.
            Property(x => x.CollectFilesSince, x => x.Type<LocalDateTimeType>());
        }
    }
}
