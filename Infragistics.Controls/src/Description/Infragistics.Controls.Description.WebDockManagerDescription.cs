/*
 * Describes a dock manager's state for code generation: its layout, the pane being dragged and
 * where it would drop, the active and maximized panes, and resource strings. It also holds several
 * behaviour flags, two string options and the client reference for its layoutChange event. Every
 * setter stores the value and then calls MarkDirty with the property's C# name, not its camelCase
 * client name, so renaming a property means changing both strings together.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{		
	[DontObfuscate()]
	[DontHide()]
	public class WebDockManagerDescription 
	    : Description
	{
		/// <summary>
		/// Layout and the pane descriptions are held by reference, and changes made inside them are
		/// not reported by this object.
		/// </summary>
		private WebDockManagerLayoutDescription _layout;
		
		
		private WebDockManagerPaneDescription _draggedPane;
		
		
		private WebDockManagerPointDescription _dropPosition;
		
		
		private WebContentPaneDescription _activePane;
		
		
		/// <summary>
		/// Bool options start at false and stay unflagged until assigned.
		/// </summary>
		private bool _allowMaximize;
		
		
		private bool _containedInBoundaries;
		
		
		/// <summary>
		/// ShowHeaderIconOnHover and ShowPaneHeaders are strings, not flags, so any value passes
		/// through here without checks.
		/// </summary>
		private string _showHeaderIconOnHover;
		
		
		private WebDockManagerPaneDescription _maximizedPane;
		
		
		private WebDockManagerResourceStringsDescription _resourceStrings;
		
		
		private bool _allowFloatingPanesResize;
		
		
		private bool _disableKeyboardNavigation;
		
		
		private bool _allowInnerDock;
		
		
		private string _showPaneHeaders;
		
		
		private bool _proximityDock;
		
		
		private string _layoutChange;
		
		
		public virtual string Type { get { return @"WebDockManager"; } }
		
		public WebDockManagerDescription() : base()
		{
		}
		
		[ClientName("layout")]
		public WebDockManagerLayoutDescription Layout
		{
			get
			{
				 return _layout; 
			}
			set
			{
				_layout = value;
				// The old value is not compared, so reassigning the same layout marks it dirty
				// again.
				MarkDirty("Layout");
			}
		}
		
		[ClientName("draggedPane")]
		public WebDockManagerPaneDescription DraggedPane
		{
			get
			{
				 return _draggedPane; 
			}
			set
			{
				_draggedPane = value;
				MarkDirty("DraggedPane");
			}
		}
		
		/// <summary>
		/// DropPosition is a point description stored by reference alongside DraggedPane. The two
		/// are set separately, and each is flagged on its own.
		/// </summary>
		[ClientName("dropPosition")]
		public WebDockManagerPointDescription DropPosition
		{
			get
			{
				 return _dropPosition; 
			}
			set
			{
				_dropPosition = value;
				MarkDirty("DropPosition");
			}
		}
		
		[ClientName("activePane")]
		public WebContentPaneDescription ActivePane
		{
			get
			{
				 return _activePane; 
			}
			set
			{
				_activePane = value;
				MarkDirty("ActivePane");
			}
		}
		
		[ClientName("allowMaximize")]
		public bool AllowMaximize
		{
			get
			{
				 return _allowMaximize; 
			}
			set
			{
				_allowMaximize = value;
				MarkDirty("AllowMaximize");
			}
		}
		
		[ClientName("containedInBoundaries")]
		public bool ContainedInBoundaries
		{
			get
			{
				 return _containedInBoundaries; 
			}
			set
			{
				_containedInBoundaries = value;
				MarkDirty("ContainedInBoundaries");
			}
		}
		
		[ClientName("showHeaderIconOnHover")]
		public string ShowHeaderIconOnHover
		{
			get
			{
				 return _showHeaderIconOnHover; 
			}
			set
			{
				_showHeaderIconOnHover = value;
				MarkDirty("ShowHeaderIconOnHover");
			}
		}
		
		/// <summary>
		/// MaximizedPane and DraggedPane share the pane description type, while ActivePane uses the
		/// content pane type.
		/// </summary>
		[ClientName("maximizedPane")]
		public WebDockManagerPaneDescription MaximizedPane
		{
			get
			{
				 return _maximizedPane; 
			}
			set
			{
				_maximizedPane = value;
				MarkDirty("MaximizedPane");
			}
		}
		
		[ClientName("resourceStrings")]
		public WebDockManagerResourceStringsDescription ResourceStrings
		{
			get
			{
				 return _resourceStrings; 
			}
			set
			{
				_resourceStrings = value;
				MarkDirty("ResourceStrings");
			}
		}
		
		[ClientName("allowFloatingPanesResize")]
		public bool AllowFloatingPanesResize
		{
			get
			{
				 return _allowFloatingPanesResize; 
			}
			set
			{
				_allowFloatingPanesResize = value;
				MarkDirty("AllowFloatingPanesResize");
			}
		}
		
		[ClientName("disableKeyboardNavigation")]
		public bool DisableKeyboardNavigation
		{
			get
			{
				 return _disableKeyboardNavigation; 
			}
			set
			{
				_disableKeyboardNavigation = value;
				MarkDirty("DisableKeyboardNavigation");
			}
		}
		
		[ClientName("allowInnerDock")]
		public bool AllowInnerDock
		{
			get
			{
				 return _allowInnerDock; 
			}
			set
			{
				_allowInnerDock = value;
				MarkDirty("AllowInnerDock");
			}
		}
		
		[ClientName("showPaneHeaders")]
		public string ShowPaneHeaders
		{
			get
			{
				 return _showPaneHeaders; 
			}
			set
			{
				_showPaneHeaders = value;
				MarkDirty("ShowPaneHeaders");
			}
		}
		
		[ClientName("proximityDock")]
		public bool ProximityDock
		{
			get
			{
				 return _proximityDock; 
			}
			set
			{
				_proximityDock = value;
				MarkDirty("ProximityDock");
			}
		}
		
		/// <summary>
		/// The backing field is _layoutChange, without the Ref suffix, while the dirty name and the
		/// client name both keep it.
		/// </summary>
		[NativeProperty()]
		[ClientName("layoutChangeRef")]
		public string LayoutChangeRef
		{
			get
			{
				 return _layoutChange; 
			}
			set
			{
				_layoutChange = value;
				MarkDirty("LayoutChangeRef");
			}
		}
	}
}
