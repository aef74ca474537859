using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using Description = Infragistics.Controls.Description.Description;

namespace Infragistics.Controls.Description {
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebColumnVisibilityChangedEventArgsDescription : Description {
		/// <summary>
		/// type field is used to implement gettype in derived classes(implement in leafs) for backwards compatibility.
		/// </summary>
		public virtual string Type {
			get {
				return "WebColumnVisibilityChangedEventArgs";
			}
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="WebColumnVisibilityChangedEventArgsDescription"/> class.
		/// </summary>
		public WebColumnVisibilityChangedEventArgsDescription() {
		}

		   private WebColumnVisibilityChangedEventArgsDetailDescription _detail;
		[ClientName("detail")]
		public WebColumnVisibilityChangedEventArgsDetailDescription Detail {
			get { return _detail; }
			set {
				_detail = value;
				MarkDirty("Detail");
			}
		}

	[DontObfuscate]
        static bool __marshalByValue = true;

	[DontObfuscate]
	static string __marshalByValueAlias = "ColumnVisibilityChangedEventArgs";
	}
}
