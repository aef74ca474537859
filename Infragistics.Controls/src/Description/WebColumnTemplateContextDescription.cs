using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using Description = Infragistics.Controls.Description.Description;

namespace Infragistics.Controls.Description {
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebColumnTemplateContextDescription : Description {
		/// <summary>
		/// type field is used to implement gettype in derived classes(implement in leafs) for backwards compatibility.
		/// </summary>
		public virtual string Type {
			get {
				return "WebColumnTemplateContext";
			}
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="WebColumnTemplateContextDescription"/> class.
		/// </summary>
		public WebColumnTemplateContextDescription() {
		}

		   private WebColumnDescription _implicit;
		[ClientName("implicit")]
		public WebColumnDescription Implicit {
			get { return _implicit; }
			set {
				_implicit = value;
				MarkDirty("Implicit");
			}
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

	[DontObfuscate]
        static bool __marshalByValue = true;

	[DontObfuscate]
	static string __marshalByValueAlias = "ColumnTemplateContext";
	}
}
