/*
 * Registers the TMG 2001 exports with StructureMap: daily volume, daily class, daily speed and
 * weight, each under its full type name. It also registers a multiple-study processor.
 * WriteTmg2001State later gets all ITmgExport instances and keeps only those in matching
 * namespaces.
 */
using Tormera.Tmg2001.Class;
using Tormera.Tmg2001.StationDescription;
using Tormera.Tmg2001.Weight;
using Tmg;
using DataCollection.Reporting.Abstractions;
using Tormera.Tmg2001.States;
using Tormera.Tmg2001.Volume;
using Tormera.Tmg2001.Speed;
using StructureMap;

namespace Tormera.Tmg2001.Registration
{
    /// <summary>
    /// StructureMap registry for 2001 formatted exports.
    /// </summary>
    public class Tmg2001Registry : Registry
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Tmg2001Registry"/> class.
        /// </summary>
        public Tmg2001Registry()
        {
            For<ITmgExport>().Add<DailyVolume>().Named(typeof(DailyVolume).FullName);
            For<ITmgExport>().Add<DailyClass>().Named(typeof(DailyClass).FullName);
            For<ITmgExport>().Add<DailySpeed>().Named(typeof(DailySpeed).FullName);
            For<ITmgExport>().Add<WeightExport>().Named(typeof(WeightExport).FullName);
            For<ITmgExport>().Add<Tmg2001SiteExport>().Named(typeof(Tmg2001SiteExport).FullName);
            
            // The study processor is registered by its short name, and its ITmgNaming constructor
            // argument is fixed to Tmg2001Naming so it uses the TMG 2001 folder default.
            For<IMultipleStudyProcessor>()
                .Add<Tmg2001StudyProcessor>()
                .Named(nameof(Tmg2001StudyProcessor))
                .Ctor<ITmgNaming>()
                .Is<Tmg2001Naming>();
        }
    }
}
