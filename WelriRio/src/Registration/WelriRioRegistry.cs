/*
 * Registers every WelriRio export with StructureMap as an ITmgExport, each named by its full type
 * name, so one export can be resolved by name or all of them together. Volume, vehicle class and
 * speed each have a daily and a monthly form; weight has one.
 */
using StructureMap;

namespace Tormera.WelriRio.Registration
{
	using Tmg;
	using Tormera.Core.FiniteStateMachine;

	public class WelriRioRegistry : Registry
	{
        public WelriRioRegistry()
        {
            For<ITmgExport>().Add<Volume.DailyVolume>().Named(typeof(Volume.DailyVolume).FullName);
            For<ITmgExport>().Add<Volume.MonthlyVolume>().Named(typeof(Volume.MonthlyVolume).FullName);

			For<ITmgExport>().Add<VehicleClass.DailyClass>().Named(typeof(VehicleClass.DailyClass).FullName);
            For<ITmgExport>().Add<VehicleClass.MonthlyClass>().Named(typeof(VehicleClass.MonthlyClass).FullName);

			For<ITmgExport>().Add<Speed.DailySpeed>().Named(typeof(Speed.DailySpeed).FullName);
			For<ITmgExport>().Add<Speed.MonthlySpeed>().Named(typeof(Speed.MonthlySpeed).FullName);
			
			For<ITmgExport>().Add<Weight.WeightExport>().Named(typeof(Weight.WeightExport).FullName);
        }
    }
}
