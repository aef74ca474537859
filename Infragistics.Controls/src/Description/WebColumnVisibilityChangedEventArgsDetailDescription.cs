/*
 * Carries a column and a new Boolean value as a description object derived from
 * WebBaseEventArgsDetailDescription. Each setter stores the value and reports the property name
 * through MarkDirty.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using Description = Infragistics.Controls.Description.Description;

namespace Infragistics.Controls.Description {
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebColumnVisibilityChangedEventArgsDetailDescription : WebBaseEventArgsDetailDescription {
		public override string Type {
			get {
				return "WebColumnVisibilityChangedEventArgsDetail";
			}
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="WebColumnVisibilityChangedEventArgsDetailDescription"/> class.
		/// </summary>
		public WebColumnVisibilityChangedEventArgsDetailDescription() {
		}

		   /// <summary>
		   /// Typed as object rather than WebColumnDescription, so any value is accepted, and the
		   /// metadata tags it Unknown.
		   /// </summary>
		   private object _column;
		[ClientName("column")]
		public object Column {
			get { return _column; }
			set {
				_column = value;
				MarkDirty("Column");
			}
		}
  
		   /// <summary>
		   /// Defaults to false until set.
		   /// </summary>
		   private bool _newValue;
		[ClientName("newValue")]
		public bool NewValue {
			get { return _newValue; }
			set {
				_newValue = value;
				MarkDirty("NewValue");
			}
		}

	[DontObfuscate]
        static bool __marshalByValue = true;

	[DontObfuscate]
	static string __marshalByValueAlias = "ColumnVisibilityChangedEventArgsDetail";
	}
}
