/*
 * A GUI add-in that adds the TMG export page to four counter device types, only for the product
 * named "Viper". Each device's page source is fetched from the container by the device type's full
 * name. The page factory then builds either the 2022 controller or the older one, depending on an
 * experimental flag.
 */
using System;
using Tormera.Communications.Gui.Devices;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Sabre;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Devices.DataCollection.Common;
using StructureMap;
using Tmg.Controller;
using Tmg.Revision2022;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollection.ADR3500;

namespace Tmg
{
	public class GuiDisplayTmg : GuiAddInObserverBase
	{
		private readonly IContainer _container;
		public GuiDisplayTmg(IContainer container)
		{
			_container = container;
			LoadOrder = 4;
			SetName(Properties.Resources.TmgExportPageCaption);
			SetVersionFromObject(this);
		}

	    protected override void PerformSpecificRegistration()
		{
			AddPageToDevice(typeof(AdrDevice));
			AddPageToDevice(typeof(SabreDevice));
			AddPageToDevice(typeof(Adr6000Device));
			AddPageToDevice(typeof(Adr3500Device));
		}

		protected override void NavigatedTo(object sender, NavigationEventArgs e)
		{
		}

		/// <summary>
		/// The comparison is ordinal and case-sensitive, so "viper" does not match.
		/// </summary>
		public override bool IsValidForProduct(string productName) => "Viper".Equals(productName, StringComparison.Ordinal);

		private void AddPageToDevice(Type deviceType)
		{
			// A null container or a missing named instance gives a null source, and that device is
			// silently skipped.
			var deviceSource = _container?.TryGetInstance<IDevicePropertyPageSource>(deviceType.FullName);
			// The flag is read once per device during registration, and it fixes which controller
			// that device's factory will create.
			if (ExperimentalFeatureFlags.Current.TMG2022)
			{
                deviceSource?.AddPageSource(_ => _container.GetInstance<Tmg2022StationController>());
			}
			else
			{
				deviceSource?.AddPageSource(_ => _container.GetInstance<TmgStationController>());
			}
		}
	}
}
