/*
 * Carries the old and new selection, the added and removed items, a cancel flag and an owner as a
 * description object; each setter stores the value and reports the property name through
 * MarkDirty. Unlike the other detail descriptions here, it derives straight from Description, so
 * its Type is declared virtual rather than overriding a base one.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using Description = Infragistics.Controls.Description.Description;

namespace Infragistics.Controls.Description {
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebColumnSelectionEventArgsDetailDescription : Description {
		/// <summary>
		/// type field is used to implement gettype in derived classes(implement in leafs) for backwards compatibility.
		/// </summary>
		public virtual string Type {
			get {
				return "WebColumnSelectionEventArgsDetail";
			}
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="WebColumnSelectionEventArgsDetailDescription"/> class.
		/// </summary>
		public WebColumnSelectionEventArgsDetailDescription() {
		}

		   /// <summary>
		   /// The setter stores the array reference as given, and changing its elements afterwards
		   /// does not call MarkDirty. To record a change, assign a new array.
		   /// </summary>
		   private string[] _oldSelection;
		[ClientName("oldSelection")]
		public string[] OldSelection {
			get { return _oldSelection; }
			set {
				_oldSelection = value;
				MarkDirty("OldSelection");
			}
		}
  
		   private string[] _newSelection;
		[ClientName("newSelection")]
		public string[] NewSelection {
			get { return _newSelection; }
			set {
				_newSelection = value;
				MarkDirty("NewSelection");
			}
		}
  
		   private string[] _added;
		[ClientName("added")]
		public string[] Added {
			get { return _added; }
			set {
				_added = value;
				MarkDirty("Added");
			}
		}
  
		   private string[] _removed;
		[ClientName("removed")]
		public string[] Removed {
			get { return _removed; }
			set {
				_removed = value;
				MarkDirty("Removed");
			}
		}
  
		   private bool _cancel;
		[ClientName("cancel")]
		public bool Cancel {
			get { return _cancel; }
			set {
				_cancel = value;
				MarkDirty("Cancel");
			}
		}
  
		   /// <summary>
		   /// Typed as object, matching the Unknown tag in the metadata.
		   /// </summary>
		   private object _owner;
		[ClientName("owner")]
		public object Owner {
			get { return _owner; }
			set {
				_owner = value;
				MarkDirty("Owner");
			}
		}

	[DontObfuscate]
        static bool __marshalByValue = true;

	[DontObfuscate]
	static string __marshalByValueAlias = "ColumnSelectionEventArgsDetail";
	}
}
