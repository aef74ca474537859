/*
 * Maps ImportedStudy with an identity key, local-time start and finish, and UTC import and
 * processing times. The flag enums and validation state are stored numerically, and a many-to-one
 * link points to BinnedStudyDetail.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace Tormera.Devices.DataCollection.DataModel;

public class ImportedStudyMap : ClassMapping<ImportedStudy>
{
    public ImportedStudyMap()
    {
        Id(x => x.Id, map => map.Generator(Generators.Identity));
        // LocalDateTimeType keeps device-local times as they are, unlike the UTC columns below.
        Property(x => x.DeviceLocalStart, map => map.Type<LocalDateTimeType>());
        Property(x => x.DeviceLocalFinish, map => map.Type<LocalDateTimeType>());
        Property(x => x.FilePath);
        Property(x => x.SiteId);
        Property(x => x.StudyIndex);
        Property(x => x.Bin, map => map.Type<EnumType<BinnedStudyHeadingFlags>>());
        Property(x => x.Pvr, map => map.Type<EnumType<PvrVehicleDetailFlags>>());
        Property(x => x.ImportedUtc, map => map.Type<UtcDateTimeType>());
        Property(x => x.ProcessedUtc, map => map.Type<UtcDateTimeType>());
        Property(x => x.ValidationState, map => map.Type<EnumType<StudyValidationState>>());

        ManyToOne(p => p.BinnedStudyDetail, m =>
        {
            m.Column("BinnedStudyDetail_id");
            // The Persist cascade carries a session Persist of a study on to its
            // BinnedStudyDetail.
            m.Cascade(Cascade.Persist);
            // NoLazy loads the detail together with the study, so it can be read without a proxy
            // round trip.
            m.Lazy(LazyRelation.NoLazy);
        });

        // With DynamicUpdate, UPDATE statements include only the columns that changed.
        DynamicUpdate(true);
    }
}
