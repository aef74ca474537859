/*
 * Describes the filter section of column options: captions, placeholder text and two density
 * strings, held as plain fields whose setters report changes through MarkDirty. Its metadata class
 * copies the section base entries and adds its own. It types both densities as the exported
 * ControlDisplayDensity, with an extra @names entry listing the names for each. Unlike the button
 * options, its EnsureMetadata registers no nested metadata.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Grids;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
	/// <exclude />
    public class GridColumnFilterOptionsDescription : GridColumnOptionsSectionBaseDescription
    {
        public override string Type
        {
            get { return "GridColumnFilterOptions"; }
        }


        public GridColumnFilterOptionsDescription() {}

        string _clearColumnFiltersCaption;
        /// <exclude />
        [ClientName("clearColumnFiltersCaption")]
        public string ClearColumnFiltersCaption
        {
            get
            {
                return this._clearColumnFiltersCaption;
            }
            set
            {
                this._clearColumnFiltersCaption = value;
                this.MarkDirty("ClearColumnFiltersCaption");
            }
        }
        
        string _filterListPlaceholderText;
        /// <exclude />
        [ClientName("filterListPlaceholderText")]
        public string FilterListPlaceholderText
        {
            get
            {
                return this._filterListPlaceholderText;
            }
            set
            {
                this._filterListPlaceholderText = value;
                this.MarkDirty("FilterListPlaceholderText");
            }
        }
        
        /// <summary>
        /// Held as a string, not an enum, and null until set. The metadata lists four names for it.
        /// </summary>
        string _filterListDensity;
        /// <exclude />
        [ClientName("filterListDensity")]
        public string FilterListDensity
        {
            get
            {
                return this._filterListDensity;
            }
            set
            {
                this._filterListDensity = value;
                this.MarkDirty("FilterListDensity");
            }
        }
        
        /// <summary>
        /// A separate field from FilterListDensity, with its own dirty name. Setting one does not
        /// touch the other.
        /// </summary>
        string _actualFilterListDensity;
        /// <exclude />
        [ClientName("actualFilterListDensity")]
        public string ActualFilterListDensity
        {
            get
            {
                return this._actualFilterListDensity;
            }
            set
            {
                this._actualFilterListDensity = value;
                this.MarkDirty("ActualFilterListDensity");
            }
        }
        
        string _textFilterCaption;
        /// <exclude />
        [ClientName("textFilterCaption")]
        public string TextFilterCaption
        {
            get
            {
                return this._textFilterCaption;
            }
            set
            {
                this._textFilterCaption = value;
                this.MarkDirty("TextFilterCaption");
            }
        }
        
    }
	/// <exclude />
    public class GridColumnFilterOptionsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                GridColumnFilterOptionsDescriptionMetadata.FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // Nothing else is registered after marking, so this path only records the map on the
            // context.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Pulls in the section base entries first, so base and filter keys share this single
            // dictionary.
            GridColumnOptionsSectionBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["ClearColumnFiltersCaption"] = "String";
            metadata["FilterListPlaceholderText"] = "String";
            metadata["FilterListDensity"] = "ExportedType:string:ControlDisplayDensity";
            // The @names key pairs with the entry above. Splitting its value on semicolons gives
            // four names: Auto, Comfortable, Cosy and Compact, in that order.
            metadata["FilterListDensity@names"] = "Auto;Comfortable;Cosy;Compact";
            metadata["ActualFilterListDensity"] = "ExportedType:string:ControlDisplayDensity";
            // The Actual density gets its own @names entry with the same four names rather than
            // sharing the key above.
            metadata["ActualFilterListDensity@names"] = "Auto;Comfortable;Cosy;Compact";
            metadata["TextFilterCaption"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            GridColumnFilterOptionsDescriptionMetadata.EnsureMetadata(context);
            // The registered name matches the Type override in the description class.
            context.RegisterDescriptionConstructor("GridColumnFilterOptions", () => new GridColumnFilterOptionsDescription());
            context.Register("GridColumnFilterOptions", GridColumnFilterOptionsDescriptionMetadata._metadata);
        }
    }
}
