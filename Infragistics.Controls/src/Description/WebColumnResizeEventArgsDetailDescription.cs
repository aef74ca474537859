/*
 * Carries a column, a previous width and a new width as a description object; each setter stores
 * the value and passes the property name to MarkDirty. It extends
 * WebBaseEventArgsDetailDescription, and its Type string is the key under which the matching
 * metadata class registers the constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using Description = Infragistics.Controls.Description.Description;

namespace Infragistics.Controls.Description {
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebColumnResizeEventArgsDetailDescription : WebBaseEventArgsDetailDescription {
		public override string Type {
			get {
				return "WebColumnResizeEventArgsDetail";
			}
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="WebColumnResizeEventArgsDetailDescription"/> class.
		/// </summary>
		public WebColumnResizeEventArgsDetailDescription() {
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
		   /// Widths are kept as strings, matching the String tag in the metadata, so no numeric
		   /// parsing happens here.
		   /// </summary>
		   private string _prevWidth;
		[ClientName("prevWidth")]
		public string PrevWidth {
			get { return _prevWidth; }
			set {
				_prevWidth = value;
				MarkDirty("PrevWidth");
			}
		}
  
		   private string _newWidth;
		[ClientName("newWidth")]
		public string NewWidth {
			get { return _newWidth; }
			set {
				_newWidth = value;
				MarkDirty("NewWidth");
			}
		}

	[DontObfuscate]
        static bool __marshalByValue = true;

	[DontObfuscate]
	static string __marshalByValueAlias = "ColumnResizeEventArgsDetail";
	}
}
