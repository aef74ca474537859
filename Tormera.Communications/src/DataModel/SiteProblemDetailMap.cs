/*
 * Maps site problems to the SiteProblemDetail table, and the database assigns each Id on insert.
 * ProblemState is stored by its enum member name, so renaming a member would leave existing rows
 * unreadable. Both timestamps use the UTC date type.
 */
using System;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;

namespace Tormera.Communications.DataModel
{
  public class SiteProblemDetailMap : ClassMapping<SiteProblemDetail>
  {
    public SiteProblemDetailMap()
    {
      Table("SiteProblemDetail");
      Proxy(typeof(ISiteProblemDetail));
      Id(x => x.Id, map => map.Generator(NHibernate.Mapping.ByCode.Generators.Identity));
      Property(x => x.SiteId);
      Property(x => x.ProblemCode);
      Property(x => x.ProblemSource);
      Property(x => x.ProblemState, map => map.Type<EnumStringType<SiteProblemState>>());
      Property(x => x.ProblemDetail);
      Property(x => x.ProblemObservedUtc, map => map.Type<UtcDateTimeType>());
      Property(x => x.ProblemResolvedUtc, map => map.Type<UtcDateTimeType>());
    }
  }
}
