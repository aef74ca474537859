using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Implements the WebTree description.
    /// </summary>
	[DontHide]
    [DontObfuscate]
	public class WebTreeDescription : Description
	{
        
        /// <summary>
        /// Gets the type name.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebTree";
            }
        }

		public WebTreeDescription() : base()
		{
		}
		
		private bool _singleBranchExpand;
		/// <summary>
		/// Gets or sets SingleBranchExpand
		/// </summary>
		[ClientName("singleBranchExpand")]
		public bool SingleBranchExpand
		{
			get { return this._singleBranchExpand; }
			set { this._singleBranchExpand = value; this.MarkDirty("SingleBranchExpand"); }
		}
		
		private bool _toggleNodeOnClick;
		/// <summary>
		/// Gets or sets ToggleNodeOnClick
		/// </summary>
		[ClientName("toggleNodeOnClick")]
		public bool ToggleNodeOnClick
		{
			get { return this._toggleNodeOnClick; }
			set { this._toggleNodeOnClick = value; this.MarkDirty("ToggleNodeOnClick"); }
		}
		
		private string _selection;
		/// <summary>
		/// Gets or sets Selection
		/// </summary>
		[ClientName("selection")]
		public string Selection
		{
			get { return this._selection; }
			set { this._selection = value; this.MarkDirty("Selection"); }
		}
		
		private string _size;
		/// <summary>
		/// Gets or sets Size
		/// </summary>
		[ClientName("size")]
		public string Size
		{
			get { return this._size; }
			set { this._size = value; this.MarkDirty("Size"); }
		}
		
		private string _selectionChanged;
		/// <summary>
		/// Gets or sets SelectionChanged
		/// </summary>
		[NativeProperty]
		[ClientName("selectionChangedRef")]
		public string SelectionChangedRef
		{
			get { return this._selectionChanged; }
			set { this._selectionChanged = value; this.MarkDirty("SelectionChangedRef"); }
		}
		
		private string _itemExpanding;
		/// <summary>
		/// Gets or sets ItemExpanding
		/// </summary>
		[NativeProperty]
		[ClientName("itemExpandingRef")]
		public string ItemExpandingRef
		{
			get { return this._itemExpanding; }
			set { this._itemExpanding = value; this.MarkDirty("ItemExpandingRef"); }
		}
		
		private string _itemExpanded;
		/// <summary>
		/// Gets or sets ItemExpanded
		/// </summary>
		[NativeProperty]
		[ClientName("itemExpandedRef")]
		public string ItemExpandedRef
		{
			get { return this._itemExpanded; }
			set { this._itemExpanded = value; this.MarkDirty("ItemExpandedRef"); }
		}
		
		private string _itemCollapsing;
		/// <summary>
		/// Gets or sets ItemCollapsing
		/// </summary>
		[NativeProperty]
		[ClientName("itemCollapsingRef")]
		public string ItemCollapsingRef
		{
			get { return this._itemCollapsing; }
			set { this._itemCollapsing = value; this.MarkDirty("ItemCollapsingRef"); }
		}
		
		private string _itemCollapsed;
		/// <summary>
		/// Gets or sets ItemCollapsed
		/// </summary>
		[NativeProperty]
		[ClientName("itemCollapsedRef")]
		public string ItemCollapsedRef
		{
			get { return this._itemCollapsed; }
			set { this._itemCollapsed = value; this.MarkDirty("ItemCollapsedRef"); }
		}
		
		private string _activeItem;
		/// <summary>
		/// Gets or sets ActiveItem
		/// </summary>
		[NativeProperty]
		[ClientName("activeItemRef")]
		public string ActiveItemRef
		{
			get { return this._activeItem; }
			set { this._activeItem = value; this.MarkDirty("ActiveItemRef"); }
		}
		

	}
}
