/*
 * Carries a column and a checked flag as a description object derived from
 * WebBaseEventArgsDetailDescription. Each setter stores the value and passes the property name,
 * which is also the metadata key, to MarkDirty.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using Description = Infragistics.Controls.Description.Description;

namespace Infragistics.Controls.Description {
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebColumnToggledEventArgsDetailDescription : WebBaseEventArgsDetailDescription {
		/// <summary>
		/// Returns the key under which the metadata class registers this type's constructor.
		/// </summary>
		public override string Type {
			get {
				return "WebColumnToggledEventArgsDetail";
			}
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="WebColumnToggledEventArgsDetailDescription"/> class.
		/// </summary>
		public WebColumnToggledEventArgsDetailDescription() {
		}

		   private WebColumnDescription _column;
		[ClientName("column")]
		public WebColumnDescription Column {
			get { return _column; }
			set {
				_column = value;
				MarkDirty("Column");
			}
		}
  
		   /// <summary>
		   /// A plain bool, so an unset instance reports false; the metadata tags it Boolean.
		   /// </summary>
		   private bool _checked;
		[ClientName("checked")]
		public bool Checked {
			get { return _checked; }
			set {
				_checked = value;
				MarkDirty("Checked");
			}
		}

	[DontObfuscate]
        static bool __marshalByValue = true;

	[DontObfuscate]
	static string __marshalByValueAlias = "ColumnToggledEventArgsDetail";
	}
}
