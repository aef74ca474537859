/*
 * Describes the grid actions base directive with two options, the AsMenuItems flag and a Name. The
 * class is concrete, so its metadata class registers a factory for it under
 * WebGridActionsBaseDirective. Each setter stores the value and marks the C# property name dirty.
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
	public class WebGridActionsBaseDirectiveDescription : Infragistics.Controls.Description.Description
	{
		#region Initialization

		/// <summary>
		/// Default to false and null. Their names match the metadata keys AsMenuItems and Name.
		/// </summary>
		private bool _asMenuItems;
		private string _name;
		#region Constructors

		public WebGridActionsBaseDirectiveDescription()
		{
		}

		#endregion
		#endregion // Initialization

		#region Public

		#region Options

		#region Type

		public virtual string Type
		{
			get
			{
				return "WebGridActionsBaseDirective";
			}
		}

		#endregion // Type

		#region AsMenuItems

		[System.Runtime.CompilerServices.ClientName("asMenuItems")]
		public bool AsMenuItems
		{
			get
			{
				return this._asMenuItems;
			}
			set
			{
				this._asMenuItems = value;
				this.MarkDirty("AsMenuItems");
			}
		}

		#endregion // AsMenuItems

		#region Name

		[System.Runtime.CompilerServices.ClientName("name")]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				// Any string, including null, is stored unchanged and marked dirty.
				this._name = value;
				this.MarkDirty("Name");
			}
		}

		#endregion // Name

		#endregion // Options

		#endregion // Public
	}
}
