/*
 * Wraps an active pane event's payload in a Detail property of type
 * WebActivePaneEventArgsDetailDescription, whose setter passes "Detail" to MarkDirty. The Type key
 * "WebActivePaneEventArgs" matches the key used for its registration.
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
	public class WebActivePaneEventArgsDescription : Description
	{
		#region Constructor Methods

		public WebActivePaneEventArgsDescription() :
			base() 
		{
		}


		#endregion

		#region Member Variables

		#region Detail

		private WebActivePaneEventArgsDetailDescription _detail;

		[ClientName("detail")]
		public WebActivePaneEventArgsDetailDescription Detail
		{
			get
			{
				return this._detail;
			}
			set
			{
				this._detail = value;
				this.MarkDirty("Detail");
			}
		}

		#endregion


		[DontObfuscate]
		private static bool __marshalByValue = true;

		/// <summary>
		/// Equals the "__qualifiedNameTS" value in the metadata after its "String:" prefix.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "ActivePaneEventArgs";


		#endregion

		#region Public Properties

		public virtual string Type
		{
			get
			{
				return "WebActivePaneEventArgs";
			}
		}
		#endregion
	}
}
