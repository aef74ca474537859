/*
 * Extends the checkbox base with one indeterminate flag and reports its type as WebCheckbox, so
 * the base's properties and dirty tracking apply unchanged.
 */
using Infragistics.JavaScript;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebCheckboxDescription : WebCheckboxBaseDescription 
	{
		/// <summary>
		/// Starts false and is set independently of Checked, so nothing here stops both from being
		/// true at once.
		/// </summary>
		private bool _indeterminate;

		#region Type Property
		/// <summary>
		/// The WebCheckboxDescription type.
		/// </summary>
		public override string Type
		{
			get { return "WebCheckbox"; }
		}
		#endregion //Type

		#region Indeterminate Property
		[ClientName( "indeterminate" )]
		public bool Indeterminate
		{
			get { return _indeterminate; }
			set 
			{ 
				_indeterminate = value;
				MarkDirty("Indeterminate");
			}
		}
		#endregion //Indeterminate
	}
}
