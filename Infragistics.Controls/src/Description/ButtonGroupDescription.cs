/*
 * Holds the state of a button-group control as a property bag that can be serialized. Every public
 * property reads and writes its own private field. Each setter stores the new value and then calls
 * the inherited MarkDirty with the property's PascalCase name. The ClientName attribute gives the
 * camelCase name used on the client side. Type returns "ButtonGroup", the same key under which
 * ButtonGroupDescriptionMetadata registers this class's constructor and its type tags. No setter
 * validates or converts its value, and the setters can be called in any order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace Infragistics.Controls.Description
{
    /// <summary>
    ///  representing ButtonGroup in an abstract format that can be serialized.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public
    
        class ButtonGroupDescription: Description
    {
        /// <summary>
        /// Holds the raw display type string. Nothing here checks it against the Flat and Outlined
        /// names that the metadata lists for DisplayType, so any string, including null, is kept.
        /// </summary>
        private string _displayType;
        private string _baseTheme;
        private string _density;
        /// <summary>
        /// Density and ActualDensity have separate fields and separate setters, so setting one
        /// never changes the other. This holds even though the metadata gives both the same name
        /// list.
        /// </summary>
        private string _actualDensity;
        /// <summary>
        /// Stays null, not an empty array, until SelectedIndices is assigned.
        /// </summary>
        private int[] _selectedIndices;
        /// <summary>
        /// This field and the ones down to _actualSelectedItemHoverTextColor form the
        /// Actual-prefixed set of fourteen members. Nothing in this class derives them from the
        /// unprefixed fields below; they change only through their own setters. Like every double
        /// field here they start at 0, and the string fields start at null.
        /// </summary>
        private double _actualItemCornerRadius;
        private string _actualItemBackgroundColor;
        private string _actualItemDisabledBackgroundColor;
        private string _actualItemTextColor;
        private string _actualItemDisabledTextColor;
        private string _actualItemBorderColor;
        private string _actualItemDisabledBorderColor;
        private double _actualItemBorderWidth;
        private string _actualSelectedItemBackgroundColor;
        private string _actualSelectedItemTextColor;
        private string _actualItemHoverBackgroundColor;
        private string _actualItemHoverTextColor;
        private string _actualSelectedItemHoverBackgroundColor;
        private string _actualSelectedItemHoverTextColor;
        /// <summary>
        /// Starts the unprefixed set of fourteen members: two doubles (corner radius and border
        /// width) and twelve colour strings. Its order differs from the Actual set, where the
        /// border members come before the hover members.
        /// </summary>
        private double _itemCornerRadius;
        private string _itemBackgroundColor;
        private string _itemDisabledBackgroundColor;
        private string _itemTextColor;
        private string _itemDisabledTextColor;
        private string _itemHoverBackgroundColor;
        private string _itemBorderColor;
        private string _itemDisabledBorderColor;
        private double _itemBorderWidth;
        private string _itemHoverTextColor;
        private string _selectedItemBackgroundColor;
        private string _selectedItemTextColor;
        private string _selectedItemHoverBackgroundColor;
        private string _selectedItemHoverTextColor;
        /// <summary>
        /// The Outlined-prefixed set repeats the unprefixed set member for member and in the same
        /// order. It is kept in its own fields, so writing an Item property leaves the matching
        /// Outlined property unchanged.
        /// </summary>
        private double _outlinedItemCornerRadius;
        private string _outlinedItemBackgroundColor;
        private string _outlinedItemDisabledBackgroundColor;
        private string _outlinedItemTextColor;
        private string _outlinedItemDisabledTextColor;
        private string _outlinedItemHoverBackgroundColor;
        private string _outlinedItemBorderColor;
        private string _outlinedItemDisabledBorderColor;
        private double _outlinedItemBorderWidth;
        private string _outlinedItemHoverTextColor;
        private string _outlinedSelectedItemBackgroundColor;
        private string _outlinedSelectedItemTextColor;
        private string _outlinedSelectedItemHoverBackgroundColor;
        private string _outlinedSelectedItemHoverTextColor;
        /// <summary>
        /// The Flat-prefixed set is a third copy of the same fourteen-member layout, independent of
        /// the unprefixed and Outlined sets.
        /// </summary>
        private double _flatItemCornerRadius;
        private string _flatItemBackgroundColor;
        private string _flatItemDisabledBackgroundColor;
        private string _flatItemTextColor;
        private string _flatItemDisabledTextColor;
        private string _flatItemHoverBackgroundColor;
        private string _flatItemBorderColor;
        private string _flatItemDisabledBorderColor;
        private double _flatItemBorderWidth;
        private string _flatItemHoverTextColor;
        private string _flatSelectedItemBackgroundColor;
        private string _flatSelectedItemTextColor;
        private string _flatSelectedItemHoverBackgroundColor;
        private string _flatSelectedItemHoverTextColor;
        /// <summary>
        /// Kept as a plain string; the metadata lists Horizontal and Vertical as its names, but
        /// nothing here enforces that.
        /// </summary>
        private string _orientation;
        private string _id;
        /// <summary>
        /// Both flags start false until their setters run.
        /// </summary>
        private bool _disabled;
        private bool _isMultiSelect;
        /// <summary>
        /// Stays null until Buttons is assigned.
        /// </summary>
        private ButtonDescription[] _buttons;
        /// <summary>
        /// Backs SelectionChangedRef even though the field name drops the Ref suffix.
        /// </summary>
        private string _selectionChanged;


        /// <summary>
        /// Returns the type of this description, which corresponds to the type of the control in its serialized format.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // This literal matches the key passed to RegisterDescriptionConstructor and
                // Register in ButtonGroupDescriptionMetadata, so a change to one should be made to
                // the other to keep them equal.
                return "ButtonGroup";
            }
        }
        /// <summary>
        /// Initializes a new instance of the ButtonGroupDescription class.
        /// </summary>
        public ButtonGroupDescription()
        {
        }
        /// <summary>
        /// The client name is camelCase, but MarkDirty below receives the PascalCase property name,
        /// which is also the form used as a key in the metadata dictionary.
        /// </summary>
        [ClientName("displayType")]
        public string DisplayType
        {
            get
            {
                // Returns the stored value unchanged, which is null if the setter was never
                // called.
                return this._displayType;
            }
            set
            {
                // The value is stored before MarkDirty runs, so any read of DisplayType made from
                // inside that call already sees the new value.
                this._displayType = value;
                // No comparison with the old value is made, so assigning the same string twice
                // calls MarkDirty twice.
                this.MarkDirty("DisplayType");
            }
        }
        [ClientName("baseTheme")]
        public string BaseTheme
        {
            get
            {
                return this._baseTheme;
            }
            set
            {
                this._baseTheme = value;
                // The name passed here must match the property name exactly; a misspelt literal
                // would report a name that has no entry in the metadata dictionary.
                this.MarkDirty("BaseTheme");
            }
        }
        [ClientName("density")]
        public string Density
        {
            get
            {
                return this._density;
            }
            set
            {
                this._density = value;
                this.MarkDirty("Density");
            }
        }
        [ClientName("actualDensity")]
        public string ActualDensity
        {
            get
            {
                return this._actualDensity;
            }
            set
            {
                this._actualDensity = value;
                // ActualDensity has a public setter like the rest, so a caller can write it
                // directly and it reports its own name, separate from Density.
                this.MarkDirty("ActualDensity");
            }
        }
        [ClientName("selectedIndices")]
        public int[] SelectedIndices
        {
            get
            {
                // Returns the same array instance that was stored. A caller who edits its elements
                // changes this description's state without any MarkDirty call.
                return this._selectedIndices;
            }
            set
            {
                // Keeps the reference as given, with no copy and no check that the indices are
                // unique, sorted or within the length of Buttons. For example, {0, 5} with two
                // buttons is stored unchanged.
                this._selectedIndices = value;
                // MarkDirty fires only on reassignment of the whole array, not on later edits to
                // its elements.
                this.MarkDirty("SelectedIndices");
            }
        }
        [ClientName("actualItemCornerRadius")]
        public double ActualItemCornerRadius
        {
            get
            {
                return this._actualItemCornerRadius;
            }
            set
            {
                // Any double is accepted, including negative values and NaN; no clamping is done
                // here.
                this._actualItemCornerRadius = value;
                this.MarkDirty("ActualItemCornerRadius");
            }
        }
        [ClientName("actualItemBackgroundColor")]
        public string ActualItemBackgroundColor
        {
            get
            {
                return this._actualItemBackgroundColor;
            }
            set
            {
                // The colour string is stored without parsing; the metadata tags this member as
                // Brush.
                this._actualItemBackgroundColor = value;
                this.MarkDirty("ActualItemBackgroundColor");
            }
        }
        [ClientName("actualItemDisabledBackgroundColor")]
        public string ActualItemDisabledBackgroundColor
        {
            get
            {
                return this._actualItemDisabledBackgroundColor;
            }
            set
            {
                this._actualItemDisabledBackgroundColor = value;
                this.MarkDirty("ActualItemDisabledBackgroundColor");
            }
        }
        [ClientName("actualItemTextColor")]
        public string ActualItemTextColor
        {
            get
            {
                return this._actualItemTextColor;
            }
            set
            {
                this._actualItemTextColor = value;
                this.MarkDirty("ActualItemTextColor");
            }
        }
        [ClientName("actualItemDisabledTextColor")]
        public string ActualItemDisabledTextColor
        {
            get
            {
                return this._actualItemDisabledTextColor;
            }
            set
            {
                this._actualItemDisabledTextColor = value;
                this.MarkDirty("ActualItemDisabledTextColor");
            }
        }
        [ClientName("actualItemBorderColor")]
        public string ActualItemBorderColor
        {
            get
            {
                return this._actualItemBorderColor;
            }
            set
            {
                this._actualItemBorderColor = value;
                this.MarkDirty("ActualItemBorderColor");
            }
        }
        [ClientName("actualItemDisabledBorderColor")]
        public string ActualItemDisabledBorderColor
        {
            get
            {
                return this._actualItemDisabledBorderColor;
            }
            set
            {
                this._actualItemDisabledBorderColor = value;
                this.MarkDirty("ActualItemDisabledBorderColor");
            }
        }
        [ClientName("actualItemBorderWidth")]
        public double ActualItemBorderWidth
        {
            get
            {
                return this._actualItemBorderWidth;
            }
            set
            {
                // The border width is kept as a plain double with no lower bound applied.
                this._actualItemBorderWidth = value;
                this.MarkDirty("ActualItemBorderWidth");
            }
        }
        [ClientName("actualSelectedItemBackgroundColor")]
        public string ActualSelectedItemBackgroundColor
        {
            get
            {
                return this._actualSelectedItemBackgroundColor;
            }
            set
            {
                this._actualSelectedItemBackgroundColor = value;
                this.MarkDirty("ActualSelectedItemBackgroundColor");
            }
        }
        [ClientName("actualSelectedItemTextColor")]
        public string ActualSelectedItemTextColor
        {
            get
            {
                return this._actualSelectedItemTextColor;
            }
            set
            {
                this._actualSelectedItemTextColor = value;
                // Selected-state colours are independent fields. Setting ActualItemTextColor does
                // not change ActualSelectedItemTextColor.
                this.MarkDirty("ActualSelectedItemTextColor");
            }
        }
        [ClientName("actualItemHoverBackgroundColor")]
        public string ActualItemHoverBackgroundColor
        {
            get
            {
                return this._actualItemHoverBackgroundColor;
            }
            set
            {
                this._actualItemHoverBackgroundColor = value;
                this.MarkDirty("ActualItemHoverBackgroundColor");
            }
        }
        [ClientName("actualItemHoverTextColor")]
        public string ActualItemHoverTextColor
        {
            get
            {
                return this._actualItemHoverTextColor;
            }
            set
            {
                this._actualItemHoverTextColor = value;
                this.MarkDirty("ActualItemHoverTextColor");
            }
        }
        [ClientName("actualSelectedItemHoverBackgroundColor")]
        public string ActualSelectedItemHoverBackgroundColor
        {
            get
            {
                return this._actualSelectedItemHoverBackgroundColor;
            }
            set
            {
                this._actualSelectedItemHoverBackgroundColor = value;
                // Each hover member reports its own full name, so the selected-and-hover variants
                // are tracked apart from the plain hover ones.
                this.MarkDirty("ActualSelectedItemHoverBackgroundColor");
            }
        }
        [ClientName("actualSelectedItemHoverTextColor")]
        public string ActualSelectedItemHoverTextColor
        {
            get
            {
                return this._actualSelectedItemHoverTextColor;
            }
            set
            {
                this._actualSelectedItemHoverTextColor = value;
                this.MarkDirty("ActualSelectedItemHoverTextColor");
            }
        }
        [ClientName("itemCornerRadius")]
        public double ItemCornerRadius
        {
            get
            {
                return this._itemCornerRadius;
            }
            set
            {
                // The unprefixed corner radius is stored apart from ActualItemCornerRadius.
                // Writing it does not update the Actual value here.
                this._itemCornerRadius = value;
                this.MarkDirty("ItemCornerRadius");
            }
        }
        [ClientName("itemBackgroundColor")]
        public string ItemBackgroundColor
        {
            get
            {
                return this._itemBackgroundColor;
            }
            set
            {
                // Same pattern as the other colour setters: store, then report
                // "ItemBackgroundColor" by name.
                this._itemBackgroundColor = value;
                this.MarkDirty("ItemBackgroundColor");
            }
        }
        [ClientName("itemDisabledBackgroundColor")]
        public string ItemDisabledBackgroundColor
        {
            get
            {
                return this._itemDisabledBackgroundColor;
            }
            set
            {
                this._itemDisabledBackgroundColor = value;
                this.MarkDirty("ItemDisabledBackgroundColor");
            }
        }
        [ClientName("itemTextColor")]
        public string ItemTextColor
        {
            get
            {
                return this._itemTextColor;
            }
            set
            {
                this._itemTextColor = value;
                this.MarkDirty("ItemTextColor");
            }
        }
        [ClientName("itemDisabledTextColor")]
        public string ItemDisabledTextColor
        {
            get
            {
                return this._itemDisabledTextColor;
            }
            set
            {
                this._itemDisabledTextColor = value;
                this.MarkDirty("ItemDisabledTextColor");
            }
        }
        [ClientName("itemHoverBackgroundColor")]
        public string ItemHoverBackgroundColor
        {
            get
            {
                return this._itemHoverBackgroundColor;
            }
            set
            {
                this._itemHoverBackgroundColor = value;
                this.MarkDirty("ItemHoverBackgroundColor");
            }
        }
        [ClientName("itemBorderColor")]
        public string ItemBorderColor
        {
            get
            {
                return this._itemBorderColor;
            }
            set
            {
                this._itemBorderColor = value;
                this.MarkDirty("ItemBorderColor");
            }
        }
        [ClientName("itemDisabledBorderColor")]
        public string ItemDisabledBorderColor
        {
            get
            {
                return this._itemDisabledBorderColor;
            }
            set
            {
                this._itemDisabledBorderColor = value;
                this.MarkDirty("ItemDisabledBorderColor");
            }
        }
        [ClientName("itemBorderWidth")]
        public double ItemBorderWidth
        {
            get
            {
                return this._itemBorderWidth;
            }
            set
            {
                // Stored as given; the metadata tags it Number:double, like the other width and
                // radius members.
                this._itemBorderWidth = value;
                this.MarkDirty("ItemBorderWidth");
            }
        }
        [ClientName("itemHoverTextColor")]
        public string ItemHoverTextColor
        {
            get
            {
                return this._itemHoverTextColor;
            }
            set
            {
                this._itemHoverTextColor = value;
                this.MarkDirty("ItemHoverTextColor");
            }
        }
        [ClientName("selectedItemBackgroundColor")]
        public string SelectedItemBackgroundColor
        {
            get
            {
                return this._selectedItemBackgroundColor;
            }
            set
            {
                // This selected background is one of three parallel members, with
                // OutlinedSelectedItemBackgroundColor and FlatSelectedItemBackgroundColor, and
                // each keeps its own value.
                this._selectedItemBackgroundColor = value;
                this.MarkDirty("SelectedItemBackgroundColor");
            }
        }
        [ClientName("selectedItemTextColor")]
        public string SelectedItemTextColor
        {
            get
            {
                return this._selectedItemTextColor;
            }
            set
            {
                this._selectedItemTextColor = value;
                this.MarkDirty("SelectedItemTextColor");
            }
        }
        [ClientName("selectedItemHoverBackgroundColor")]
        public string SelectedItemHoverBackgroundColor
        {
            get
            {
                return this._selectedItemHoverBackgroundColor;
            }
            set
            {
                this._selectedItemHoverBackgroundColor = value;
                this.MarkDirty("SelectedItemHoverBackgroundColor");
            }
        }
        [ClientName("selectedItemHoverTextColor")]
        public string SelectedItemHoverTextColor
        {
            get
            {
                return this._selectedItemHoverTextColor;
            }
            set
            {
                this._selectedItemHoverTextColor = value;
                this.MarkDirty("SelectedItemHoverTextColor");
            }
        }
        [ClientName("outlinedItemCornerRadius")]
        public double OutlinedItemCornerRadius
        {
            get
            {
                return this._outlinedItemCornerRadius;
            }
            set
            {
                // Starts the Outlined setters. Each one reports a name that begins with Outlined,
                // matching the Outlined keys in the metadata.
                this._outlinedItemCornerRadius = value;
                this.MarkDirty("OutlinedItemCornerRadius");
            }
        }
        [ClientName("outlinedItemBackgroundColor")]
        public string OutlinedItemBackgroundColor
        {
            get
            {
                return this._outlinedItemBackgroundColor;
            }
            set
            {
                this._outlinedItemBackgroundColor = value;
                this.MarkDirty("OutlinedItemBackgroundColor");
            }
        }
        [ClientName("outlinedItemDisabledBackgroundColor")]
        public string OutlinedItemDisabledBackgroundColor
        {
            get
            {
                return this._outlinedItemDisabledBackgroundColor;
            }
            set
            {
                this._outlinedItemDisabledBackgroundColor = value;
                this.MarkDirty("OutlinedItemDisabledBackgroundColor");
            }
        }
        [ClientName("outlinedItemTextColor")]
        public string OutlinedItemTextColor
        {
            get
            {
                return this._outlinedItemTextColor;
            }
            set
            {
                this._outlinedItemTextColor = value;
                this.MarkDirty("OutlinedItemTextColor");
            }
        }
        [ClientName("outlinedItemDisabledTextColor")]
        public string OutlinedItemDisabledTextColor
        {
            get
            {
                return this._outlinedItemDisabledTextColor;
            }
            set
            {
                this._outlinedItemDisabledTextColor = value;
                this.MarkDirty("OutlinedItemDisabledTextColor");
            }
        }
        [ClientName("outlinedItemHoverBackgroundColor")]
        public string OutlinedItemHoverBackgroundColor
        {
            get
            {
                return this._outlinedItemHoverBackgroundColor;
            }
            set
            {
                this._outlinedItemHoverBackgroundColor = value;
                this.MarkDirty("OutlinedItemHoverBackgroundColor");
            }
        }
        [ClientName("outlinedItemBorderColor")]
        public string OutlinedItemBorderColor
        {
            get
            {
                return this._outlinedItemBorderColor;
            }
            set
            {
                this._outlinedItemBorderColor = value;
                this.MarkDirty("OutlinedItemBorderColor");
            }
        }
        [ClientName("outlinedItemDisabledBorderColor")]
        public string OutlinedItemDisabledBorderColor
        {
            get
            {
                return this._outlinedItemDisabledBorderColor;
            }
            set
            {
                this._outlinedItemDisabledBorderColor = value;
                this.MarkDirty("OutlinedItemDisabledBorderColor");
            }
        }
        [ClientName("outlinedItemBorderWidth")]
        public double OutlinedItemBorderWidth
        {
            get
            {
                return this._outlinedItemBorderWidth;
            }
            set
            {
                // The Outlined border width is independent of ItemBorderWidth and
                // FlatItemBorderWidth, so three different widths can be held at once.
                this._outlinedItemBorderWidth = value;
                this.MarkDirty("OutlinedItemBorderWidth");
            }
        }
        [ClientName("outlinedItemHoverTextColor")]
        public string OutlinedItemHoverTextColor
        {
            get
            {
                return this._outlinedItemHoverTextColor;
            }
            set
            {
                this._outlinedItemHoverTextColor = value;
                this.MarkDirty("OutlinedItemHoverTextColor");
            }
        }
        [ClientName("outlinedSelectedItemBackgroundColor")]
        public string OutlinedSelectedItemBackgroundColor
        {
            get
            {
                return this._outlinedSelectedItemBackgroundColor;
            }
            set
            {
                this._outlinedSelectedItemBackgroundColor = value;
                this.MarkDirty("OutlinedSelectedItemBackgroundColor");
            }
        }
        [ClientName("outlinedSelectedItemTextColor")]
        public string OutlinedSelectedItemTextColor
        {
            get
            {
                return this._outlinedSelectedItemTextColor;
            }
            set
            {
                this._outlinedSelectedItemTextColor = value;
                this.MarkDirty("OutlinedSelectedItemTextColor");
            }
        }
        [ClientName("outlinedSelectedItemHoverBackgroundColor")]
        public string OutlinedSelectedItemHoverBackgroundColor
        {
            get
            {
                return this._outlinedSelectedItemHoverBackgroundColor;
            }
            set
            {
                this._outlinedSelectedItemHoverBackgroundColor = value;
                this.MarkDirty("OutlinedSelectedItemHoverBackgroundColor");
            }
        }
        [ClientName("outlinedSelectedItemHoverTextColor")]
        public string OutlinedSelectedItemHoverTextColor
        {
            get
            {
                return this._outlinedSelectedItemHoverTextColor;
            }
            set
            {
                this._outlinedSelectedItemHoverTextColor = value;
                this.MarkDirty("OutlinedSelectedItemHoverTextColor");
            }
        }
        [ClientName("flatItemCornerRadius")]
        public double FlatItemCornerRadius
        {
            get
            {
                return this._flatItemCornerRadius;
            }
            set
            {
                // Starts the Flat setters, which follow the same store-then-report order as every
                // other setter.
                this._flatItemCornerRadius = value;
                this.MarkDirty("FlatItemCornerRadius");
            }
        }
        [ClientName("flatItemBackgroundColor")]
        public string FlatItemBackgroundColor
        {
            get
            {
                return this._flatItemBackgroundColor;
            }
            set
            {
                this._flatItemBackgroundColor = value;
                this.MarkDirty("FlatItemBackgroundColor");
            }
        }
        [ClientName("flatItemDisabledBackgroundColor")]
        public string FlatItemDisabledBackgroundColor
        {
            get
            {
                return this._flatItemDisabledBackgroundColor;
            }
            set
            {
                this._flatItemDisabledBackgroundColor = value;
                this.MarkDirty("FlatItemDisabledBackgroundColor");
            }
        }
        [ClientName("flatItemTextColor")]
        public string FlatItemTextColor
        {
            get
            {
                return this._flatItemTextColor;
            }
            set
            {
                this._flatItemTextColor = value;
                this.MarkDirty("FlatItemTextColor");
            }
        }
        [ClientName("flatItemDisabledTextColor")]
        public string FlatItemDisabledTextColor
        {
            get
            {
                return this._flatItemDisabledTextColor;
            }
            set
            {
                this._flatItemDisabledTextColor = value;
                this.MarkDirty("FlatItemDisabledTextColor");
            }
        }
        [ClientName("flatItemHoverBackgroundColor")]
        public string FlatItemHoverBackgroundColor
        {
            get
            {
                return this._flatItemHoverBackgroundColor;
            }
            set
            {
                this._flatItemHoverBackgroundColor = value;
                this.MarkDirty("FlatItemHoverBackgroundColor");
            }
        }
        [ClientName("flatItemBorderColor")]
        public string FlatItemBorderColor
        {
            get
            {
                return this._flatItemBorderColor;
            }
            set
            {
                this._flatItemBorderColor = value;
                this.MarkDirty("FlatItemBorderColor");
            }
        }
        [ClientName("flatItemDisabledBorderColor")]
        public string FlatItemDisabledBorderColor
        {
            get
            {
                return this._flatItemDisabledBorderColor;
            }
            set
            {
                this._flatItemDisabledBorderColor = value;
                this.MarkDirty("FlatItemDisabledBorderColor");
            }
        }
        [ClientName("flatItemBorderWidth")]
        public double FlatItemBorderWidth
        {
            get
            {
                return this._flatItemBorderWidth;
            }
            set
            {
                // Stored unchecked, like the other border widths.
                this._flatItemBorderWidth = value;
                this.MarkDirty("FlatItemBorderWidth");
            }
        }
        [ClientName("flatItemHoverTextColor")]
        public string FlatItemHoverTextColor
        {
            get
            {
                return this._flatItemHoverTextColor;
            }
            set
            {
                this._flatItemHoverTextColor = value;
                this.MarkDirty("FlatItemHoverTextColor");
            }
        }
        [ClientName("flatSelectedItemBackgroundColor")]
        public string FlatSelectedItemBackgroundColor
        {
            get
            {
                return this._flatSelectedItemBackgroundColor;
            }
            set
            {
                this._flatSelectedItemBackgroundColor = value;
                this.MarkDirty("FlatSelectedItemBackgroundColor");
            }
        }
        [ClientName("flatSelectedItemTextColor")]
        public string FlatSelectedItemTextColor
        {
            get
            {
                return this._flatSelectedItemTextColor;
            }
            set
            {
                this._flatSelectedItemTextColor = value;
                this.MarkDirty("FlatSelectedItemTextColor");
            }
        }
        [ClientName("flatSelectedItemHoverBackgroundColor")]
        public string FlatSelectedItemHoverBackgroundColor
        {
            get
            {
                return this._flatSelectedItemHoverBackgroundColor;
            }
            set
            {
                this._flatSelectedItemHoverBackgroundColor = value;
                this.MarkDirty("FlatSelectedItemHoverBackgroundColor");
            }
        }
        [ClientName("flatSelectedItemHoverTextColor")]
        public string FlatSelectedItemHoverTextColor
        {
            get
            {
                return this._flatSelectedItemHoverTextColor;
            }
            set
            {
                this._flatSelectedItemHoverTextColor = value;
                // Closes the Flat set. With it, every one of the fourteen Flat members reports its
                // own PascalCase name.
                this.MarkDirty("FlatSelectedItemHoverTextColor");
            }
        }
        [ClientName("orientation")]
        public string Orientation
        {
            get
            {
                return this._orientation;
            }
            set
            {
                // Any string is accepted; nothing maps it to the Horizontal or Vertical names
                // listed in the metadata.
                this._orientation = value;
                this.MarkDirty("Orientation");
            }
        }
        [ClientName("id")]
        public string Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // No uniqueness or format check is made on the id.
                this._id = value;
                this.MarkDirty("Id");
            }
        }
        [ClientName("disabled")]
        public bool Disabled
        {
            get
            {
                // The metadata entry for Disabled carries a parenthesised prefix before Boolean,
                // unlike the plain Boolean entry of IsMultiSelect.
                return this._disabled;
            }
            set
            {
                this._disabled = value;
                this.MarkDirty("Disabled");
            }
        }
        [ClientName("isMultiSelect")]
        public bool IsMultiSelect
        {
            get
            {
                return this._isMultiSelect;
            }
            set
            {
                // Setting this to false does not trim SelectedIndices. For example, if {0, 1} was
                // set earlier, both indices stay stored.
                this._isMultiSelect = value;
                this.MarkDirty("IsMultiSelect");
            }
        }
        [ClientName("buttons")]
        public ButtonDescription[] Buttons
        {
            get
            {
                // Returns the stored array itself, so changes to its elements bypass MarkDirty.
                return this._buttons;
            }
            set
            {
                // Null is accepted. The array reference is kept as is, and replacing one element
                // later does not mark the property dirty.
                this._buttons = value;
                this.MarkDirty("Buttons");
            }
        }
        /// <summary>
        ///  event RefDescription. This JSON string should be replaced with a refFunction (whose value is valid JSON if the type is event).
        /// </summary>
        [NativeProperty]
        [ClientName("selectionChangedRef")]
        public string SelectionChangedRef
        {
            get
            {
                // Holds the event reference string as given; its content is not parsed or checked
                // here.
                return this._selectionChanged;
            }
            set
            {
                this._selectionChanged = value;
                // The reported name includes the Ref suffix, matching the SelectionChangedRef key
                // in the metadata rather than the field name.
                this.MarkDirty("SelectionChangedRef");
            }
        }
    }
}
