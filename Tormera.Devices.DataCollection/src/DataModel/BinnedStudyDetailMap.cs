/*
 * Maps BinnedStudyDetail to its table with a database-generated identity key. It stores the study
 * hash, the flow mapping and three heading type/limits pairs.
 */
using System;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace Tormera.Devices.DataCollection.DataModel;

public class BinnedStudyDetailMap : ClassMapping<BinnedStudyDetail>
{
    public BinnedStudyDetailMap()
    {
        Id(x => x.Id, map => map.Generator(Generators.Identity));
        Property(x => x.StudyHash);
        Property(x => x.FlowMapping);
        // Heading types are stored as enum member names rather than numbers, so renaming a
        // BinnedStudyHeadingType member changes which stored values it matches. The same applies
        // to headings 2 and 3.
        Property(x => x.Heading1Type, map => map.Type<NHibernate.Type.EnumStringType<BinnedStudyHeadingType>>());
        Property(x => x.Heading1Limits);
        Property(x => x.Heading2Type, map => map.Type<NHibernate.Type.EnumStringType<BinnedStudyHeadingType>>());
        Property(x => x.Heading2Limits);
        Property(x => x.Heading3Type, map => map.Type<NHibernate.Type.EnumStringType<BinnedStudyHeadingType>>());
        Property(x => x.Heading3Limits);
    }
}
