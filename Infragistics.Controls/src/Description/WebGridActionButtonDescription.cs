/*
 * Describes a grid action button through five options: a menu-item flag, icon name, class names,
 * icon set and label text. Each setter stores the value and then calls MarkDirty with the C#
 * property name, which is the same key WebGridActionButtonDescriptionMetadata uses for that
 * option. ClientName attributes carry the camel-case names. Type returns the constant under which
 * the metadata class registers this class's factory.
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
	public class WebGridActionButtonDescription : Infragistics.Controls.Description.Description
	{
		#region Initialization

		/// <summary>
		/// All five fields start at their defaults, false or null, until a setter assigns them and
		/// marks them dirty.
		/// </summary>
		private bool _asMenuItem;
		private string _iconName;
		private string _classNames;
		private string _iconSet;
		private string _labelText;
		#region Constructors

		public WebGridActionButtonDescription()
		{
		}

		#endregion
		#endregion // Initialization

		#region Public

		#region Options

		#region Type

		/// <summary>
		/// Virtual, but constant here; the value must stay equal to the registration key
		/// WebGridActionButton.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "WebGridActionButton";
			}
		}

		#endregion // Type

		#region AsMenuItem

		[System.Runtime.CompilerServices.ClientName("asMenuItem")]
		public bool AsMenuItem
		{
			get
			{
				return this._asMenuItem;
			}
			set
			{
				// The setter does not compare with the current value, so assigning false to a
				// field that is already false still marks AsMenuItem dirty.
				this._asMenuItem = value;
				this.MarkDirty("AsMenuItem");
			}
		}

		#endregion // AsMenuItem

		#region IconName

		[System.Runtime.CompilerServices.ClientName("iconName")]
		public string IconName
		{
			get
			{
				return this._iconName;
			}
			set
			{
				// Null and empty strings are stored unchanged; no setter here validates its input.
				this._iconName = value;
				this.MarkDirty("IconName");
			}
		}

		#endregion // IconName

		#region ClassNames

		[System.Runtime.CompilerServices.ClientName("classNames")]
		public string ClassNames
		{
			get
			{
				return this._classNames;
			}
			set
			{
				this._classNames = value;
				this.MarkDirty("ClassNames");
			}
		}

		#endregion // ClassNames

		#region IconSet

		[System.Runtime.CompilerServices.ClientName("iconSet")]
		public string IconSet
		{
			get
			{
				return this._iconSet;
			}
			set
			{
				this._iconSet = value;
				this.MarkDirty("IconSet");
			}
		}

		#endregion // IconSet

		#region LabelText

		[System.Runtime.CompilerServices.ClientName("labelText")]
		public string LabelText
		{
			get
			{
				return this._labelText;
			}
			set
			{
				this._labelText = value;
				this.MarkDirty("LabelText");
			}
		}

		#endregion // LabelText

		#endregion // Options

		#endregion // Public
	}
}
