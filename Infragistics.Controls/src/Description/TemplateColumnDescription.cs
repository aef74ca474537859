/*
 * Describes a data grid column whose cells come from a template, extending
 * DataGridColumnDescription with a template reference and a cell-updating event reference. Both
 * setters store the value and then pass the property name to MarkDirty, matching the keys in
 * TemplateColumnDescriptionMetadata. Type returns the name that class registers.
 */
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;
using c=Infragistics.Controls;
using cc=Infragistics.Controls.Charts;
namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class TemplateColumnDescription : DataGridColumnDescription
	{
		private string _templateRef;
		[ClientName("templateRef")]
		public string TemplateRef
		{
			get
			{
				return this._templateRef;
			}
			set
			{
				this._templateRef = value;
				this.MarkDirty("TemplateRef");
			}
		}

		public override string Type
		{
			get
			{
				return "TemplateColumn";
			}
		}

		public TemplateColumnDescription()
		{
		}

		[DontObfuscate]
		private static bool __canMarshalByValue = true;				
		[DontObfuscate]
		private static string __marshalByValueAlias = "TemplateColumn";
		
		/// <summary>
		/// The field's name lacks the Ref suffix. MarkDirty receives CellUpdatingRef, the metadata
		/// key that maps to EventRef::cellUpdating.
		/// </summary>
		private string _cellUpdating;
		[NativeProperty]
		[ClientName("cellUpdatingRef")]
		public string CellUpdatingRef
		{
			get
			{
				return this._cellUpdating;
			}
			set
			{
				this._cellUpdating = value;
				this.MarkDirty("CellUpdatingRef");
			}
		}

	}
}
