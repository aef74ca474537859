/*
 * Describes the context passed to a cell template: two untyped values plus a nested
 * WebCellTypeDescription, with each setter marking its C# property name dirty. Two private static
 * members, __marshalByValue and __marshalByValueAlias, pair with the "__marshalByValue" metadata
 * key.
 */
using Infragistics.JavaScript;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebCellTemplateContextDescription : Description 
	{
		private object _implicit;
		private object _additionalTemplateContext;
		/// <summary>
		/// Typed as WebCellTypeDescription. Its metadata is "ExportedType:WebCellType", and
		/// registering this type in a new context also registers WebCellType.
		/// </summary>
		private WebCellTypeDescription _cell;

		#region Type Property
		/// <summary>
		/// The WebCellTemplateContextDescription type.
		/// </summary>
		public virtual string Type
		{
			get { return "WebCellTemplateContext"; }
		}
		#endregion //Type

		#region Implicit Property
		[ClientName( "implicit" )]
		public object Implicit
		{
			get { return _implicit; }
			set 
			{ 
				_implicit = value;
				MarkDirty("Implicit");
			}
		}
		#endregion //Implicit

		#region AdditionalTemplateContext Property
		[ClientName( "additionalTemplateContext" )]
		public object AdditionalTemplateContext
		{
			get { return _additionalTemplateContext; }
			set 
			{ 
				_additionalTemplateContext = value;
				MarkDirty("AdditionalTemplateContext");
			}
		}
		#endregion //AdditionalTemplateContext

		#region Cell Property
		[ClientName( "cell" )]
		public WebCellTypeDescription Cell
		{
			get { return _cell; }
			set 
			{ 
				_cell = value;
				MarkDirty("Cell");
			}
		}
		#endregion //Cell

		#region __marshalByValue Constant
		[DontObfuscate]
		private static bool __marshalByValue = true;
		#endregion //__marshalByValue Constant

		#region __marshalByValueAlias Constant
		/// <summary>
		/// The alias "CellTemplateContext" equals the text after "String:" in this type's
		/// __qualifiedNameTS entry.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "CellTemplateContext";
		#endregion //__marshalByValueAlias Constant
	}
}
