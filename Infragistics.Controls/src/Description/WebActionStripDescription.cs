/*
 * Holds an action strip's settings: an array of action button descriptions, a hidden flag, a
 * nested resource strings description and a name. Each setter passes its property name to
 * MarkDirty on every assignment. The Type key "WebActionStrip" ties the class to its registration
 * in WebActionStripDescriptionMetadata.
 */
using System;
using Infragistics.Controls.Description;
using System.Xaml;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description{
	[DontHide]
	[DontObfuscate]
	public class WebActionStripDescription : WebDisplayDensityBaseElementDescription
	{
		#region Constructor Methods

		public WebActionStripDescription() :
			base() 
		{
		}


		#endregion

		#region Member Variables

		#region ActionButtons

		/// <summary>
		/// The setter keeps the array reference itself, so replacing an element inside the array
		/// afterwards goes through no setter and reports nothing. Assign a new array to have
		/// "ActionButtons" marked.
		/// </summary>
		private WebGridActionsBaseDirectiveDescription[] _actionButtons;

		[ClientName("actionButtons")]
		public WebGridActionsBaseDirectiveDescription[] ActionButtons
		{
			get
			{
				return this._actionButtons;
			}
			set
			{
				this._actionButtons = value;
				this.MarkDirty("ActionButtons");
			}
		}

		#endregion


		#region Hidden

		private bool _hidden;

		[ClientName("hidden")]
		public bool Hidden
		{
			get
			{
				return this._hidden;
			}
			set
			{
				this._hidden = value;
				this.MarkDirty("Hidden");
			}
		}

		#endregion


		#region ResourceStrings

		/// <summary>
		/// Only replacing the whole object reports "ResourceStrings"; edits to that object's own
		/// properties call its own MarkDirty instead.
		/// </summary>
		private WebActionStripResourceStringsDescription _resourceStrings;

		[ClientName("resourceStrings")]
		public WebActionStripResourceStringsDescription ResourceStrings
		{
			get
			{
				return this._resourceStrings;
			}
			set
			{
				this._resourceStrings = value;
				this.MarkDirty("ResourceStrings");
			}
		}

		#endregion


		#region Name

		private string _name;

		[ClientName("name")]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
				this.MarkDirty("Name");
			}
		}

		#endregion


		#endregion

		#region Public Properties

		public override string Type
		{
			get
			{
				return "WebActionStrip";
			}
		}
		#endregion

	}
}
