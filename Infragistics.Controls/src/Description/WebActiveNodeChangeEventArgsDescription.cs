/*
 * Wraps an active node change event's payload in a Detail property that holds a
 * WebActiveNodeChangeEventArgsDetailDescription. The Detail setter passes "Detail" to MarkDirty on
 * each assignment.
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
	public class WebActiveNodeChangeEventArgsDescription : Description
	{
		#region Constructor Methods

		public WebActiveNodeChangeEventArgsDescription() :
			base() 
		{
		}


		#endregion

		#region Member Variables

		#region Detail

		/// <summary>
		/// Changing the detail's own fields reports on the detail object, not under "Detail" here.
		/// </summary>
		private WebActiveNodeChangeEventArgsDetailDescription _detail;

		[ClientName("detail")]
		public WebActiveNodeChangeEventArgsDetailDescription Detail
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
		/// Has the same text as the metadata's "__qualifiedNameTS" value after its "String:"
		/// prefix.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "ActiveNodeChangeEventArgs";


		#endregion

		#region Public Properties

		public virtual string Type
		{
			get
			{
				return "WebActiveNodeChangeEventArgs";
			}
		}
		#endregion
	}
}
