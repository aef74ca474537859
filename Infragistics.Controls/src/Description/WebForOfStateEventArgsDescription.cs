/*
 * Describes the arguments of the for-of state event: one Detail description plus a fixed Type
 * name. Setting Detail calls MarkDirty with the property name, which records the assignment on the
 * base Description. Two static fields hold a true by-value flag and the alias ForOfStateEventArgs.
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
	public class WebForOfStateEventArgsDescription : Infragistics.Controls.Description.Description
	{
		#region Initialization

		private WebForOfStateDetailDescription _detail;

		[System.Runtime.CompilerServices.DontObfuscate()]
		private static bool __marshalByValue = true;
		[System.Runtime.CompilerServices.DontObfuscate()]
		private static string __marshalByValueAlias = "ForOfStateEventArgs";
		#region Constructors

		public WebForOfStateEventArgsDescription()
		{
		}

		#endregion
		#endregion // Initialization

		#region Public

		#region Options

		#region Type

		/// <summary>
		/// A constant that matches the key WebForOfStateEventArgsDescriptionMetadata uses for both
		/// the factory and the table.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "WebForOfStateEventArgs";
			}
		}

		#endregion // Type

		#region Detail

		[System.Runtime.CompilerServices.ClientName("detail")]
		public WebForOfStateDetailDescription Detail
		{
			get
			{
				return this._detail;
			}
			set
			{
				// The reference is stored as given, null included. MarkDirty then runs on every
				// assignment, with no comparison to the old value.
				this._detail = value;
				this.MarkDirty("Detail");
			}
		}

		#endregion // Detail

		#endregion // Options

		#endregion // Public
	}
}
