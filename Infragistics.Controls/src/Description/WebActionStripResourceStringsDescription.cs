/*
 * Holds the text resource for an action strip as a single string property, whose setter passes its
 * name to MarkDirty on every assignment. WebActionStripDescription keeps an instance of this class
 * in its ResourceStrings property.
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
	public class WebActionStripResourceStringsDescription : Description
	{
		#region Constructor Methods

		public WebActionStripResourceStringsDescription() :
			base() 
		{
		}


		#endregion

		#region Member Variables

		#region Igx_action_strip_button_more_title

		private string _igx_action_strip_button_more_title;

		[ClientName("igx_action_strip_button_more_title")]
		public string Igx_action_strip_button_more_title
		{
			get
			{
				return this._igx_action_strip_button_more_title;
			}
			set
			{
				this._igx_action_strip_button_more_title = value;
				this.MarkDirty("Igx_action_strip_button_more_title");
			}
		}

		#endregion


		#endregion

		#region Public Properties

		/// <summary>
		/// Returns the key "WebActionStripResourceStrings", the same key
		/// WebActionStripDescriptionMetadata uses to refer to this type.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "WebActionStripResourceStrings";
			}
		}
		#endregion
	}
}
