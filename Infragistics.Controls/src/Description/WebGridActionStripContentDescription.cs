/*
 * Abstract base description for action strip content. It adds no options and only reports a Type
 * name. Because it cannot be instantiated, its metadata class registers a table but no factory.
 */
using System;
using System.Dynamic;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Gauges;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Map;
using Infragistics.Controls.Schedules;
using Infragistics.ApplicationHost;
using Infragistics.Utility;
using Infragistics.Windows.Grids;
using System.Windows.Markup;
using System.ComponentModel;
using System.Windows;
using Infragistics.Clients;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide()]
	[System.Runtime.CompilerServices.DontObfuscate()]
	public abstract class WebGridActionStripContentDescription : Infragistics.Controls.Description.Description
	{
		#region Initialization
		#region Constructors

		public WebGridActionStripContentDescription()
		{
		}

		#endregion
		#endregion // Initialization

		#region Public

		#region Options

		#region Type

		/// <summary>
		/// Virtual, so a derived description can report its own type name instead of this one.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "WebGridActionStripContent";
			}
		}

		#endregion // Type

		#endregion // Options

		#endregion // Public
	}
}
