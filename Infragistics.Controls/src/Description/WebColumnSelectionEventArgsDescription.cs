using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using Description = Infragistics.Controls.Description.Description;

namespace Infragistics.Controls.Description {
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebColumnSelectionEventArgsDescription : Description {
		/// <summary>
		/// type field is used to implement gettype in derived classes(implement in leafs) for backwards compatibility.
		/// </summary>
		public virtual string Type {
			get {
				return "WebColumnSelectionEventArgs";
			}
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="WebColumnSelectionEventArgsDescription"/> class.
		/// </summary>
		public WebColumnSelectionEventArgsDescription() {
		}

		   private WebColumnSelectionEventArgsDetailDescription _detail;
		[ClientName("detail")]
		public WebColumnSelectionEventArgsDetailDescription Detail {
			get { return _detail; }
			set {
				_detail = value;
				MarkDirty("Detail");
			}
		}

	[DontObfuscate]
        static bool __marshalByValue = true;

	[DontObfuscate]
	static string __marshalByValueAlias = "ColumnSelectionEventArgs";
	}
}
