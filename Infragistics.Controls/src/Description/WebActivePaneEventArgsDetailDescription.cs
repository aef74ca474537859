/*
 * Carries an active pane change as two pane descriptions, the new pane and the old one. Each is
 * set through a setter that passes its property name to MarkDirty on every assignment.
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
	public class WebActivePaneEventArgsDetailDescription : Description
	{
		#region Constructor Methods

		public WebActivePaneEventArgsDetailDescription() :
			base() 
		{
		}


		#endregion

		#region Member Variables

		#region NewPane

		/// <summary>
		/// Holds the reference as given and accepts null; edits to the pane's own properties do not
		/// report "NewPane".
		/// </summary>
		private WebContentPaneDescription _newPane;

		[ClientName("newPane")]
		public WebContentPaneDescription NewPane
		{
			get
			{
				return this._newPane;
			}
			set
			{
				this._newPane = value;
				this.MarkDirty("NewPane");
			}
		}

		#endregion


		#region OldPane

		private WebContentPaneDescription _oldPane;

		[ClientName("oldPane")]
		public WebContentPaneDescription OldPane
		{
			get
			{
				return this._oldPane;
			}
			set
			{
				this._oldPane = value;
				this.MarkDirty("OldPane");
			}
		}

		#endregion


		[DontObfuscate]
		private static bool __marshalByValue = true;

		/// <summary>
		/// The same as the Type key without its "Web" prefix.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "ActivePaneEventArgsDetail";


		#endregion

		#region Public Properties

		public virtual string Type
		{
			get
			{
				return "WebActivePaneEventArgsDetail";
			}
		}
		#endregion
	}
}
