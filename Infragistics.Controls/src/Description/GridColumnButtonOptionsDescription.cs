/*
 * Describes column button options: two caption strings and two strings referring to the apply and
 * cancel click handlers, layered on the section base description. The metadata class fills its map
 * by copying the section base entries first and then adding its own. On a context's first visit it
 * also registers the ApplyButtonClick and CancelButtonClick event-args metadata, alongside the two
 * EventRef entries. Each setter stores the value and reports the property name through MarkDirty.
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
    public class GridColumnButtonOptionsDescription : GridColumnOptionsSectionBaseDescription
    {
        /// <summary>
        /// Overrides the base Type. This string must equal the name used in both registration calls
        /// in Register below.
        /// </summary>
        public override string Type
        {
            get { return "GridColumnButtonOptions"; }
        }


        public GridColumnButtonOptionsDescription() {}

        string _applyButtonCaption;
        /// <exclude />
        [ClientName("applyButtonCaption")]
        public string ApplyButtonCaption
        {
            get
            {
                return this._applyButtonCaption;
            }
            set
            {
                this._applyButtonCaption = value;
                this.MarkDirty("ApplyButtonCaption");
            }
        }
        
        string _cancelButtonCaption;
        /// <exclude />
        [ClientName("cancelButtonCaption")]
        public string CancelButtonCaption
        {
            get
            {
                return this._cancelButtonCaption;
            }
            set
            {
                this._cancelButtonCaption = value;
                this.MarkDirty("CancelButtonCaption");
            }
        }
        
        /// <summary>
        /// The backing field lacks the Ref suffix, while the setter's dirty name and the metadata
        /// key both use ApplyButtonClickRef. Renaming the property means keeping those two aligned.
        /// </summary>
        string _applyButtonClick;
        /// <exclude />
        [ClientName("applyButtonClickRef")]
        [NativeProperty]
        public string ApplyButtonClickRef
        {
            get
            {
                return this._applyButtonClick;
            }
            set
            {
                this._applyButtonClick = value;
                // Reports ApplyButtonClickRef, the same key FillMetadata writes for this property.
                this.MarkDirty("ApplyButtonClickRef");
            }
        }
        
        string _cancelButtonClick;
        /// <exclude />
        [ClientName("cancelButtonClickRef")]
        [NativeProperty]
        public string CancelButtonClickRef
        {
            get
            {
                return this._cancelButtonClick;
            }
            set
            {
                this._cancelButtonClick = value;
                // Same pattern as the apply reference: field _cancelButtonClick, dirty name
                // CancelButtonClickRef.
                this.MarkDirty("CancelButtonClickRef");
            }
        }
        
    }
	/// <exclude />
    public class GridColumnButtonOptionsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                GridColumnButtonOptionsDescriptionMetadata.FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // Marked before the event-args registrations below, so those nested registrations run
            // only when this context has not yet seen the map.
            context.MarkSeen(_metadata);
            ApplyButtonClickEventArgsDescriptionMetadata.Register(context);
            CancelButtonClickEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first. A key written below with the same name would overwrite the
            // inherited one.
            GridColumnOptionsSectionBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["ApplyButtonCaption"] = "String";
            metadata["CancelButtonCaption"] = "String";
            // The part after the double colon is the camelCase event name: the client name
            // applyButtonClickRef without its Ref suffix gives applyButtonClick.
            metadata["ApplyButtonClickRef"] = "EventRef::applyButtonClick";
            metadata["CancelButtonClickRef"] = "EventRef::cancelButtonClick";
        }

        public static void Register(TypeDescriptionContext context)
        {
            GridColumnButtonOptionsDescriptionMetadata.EnsureMetadata(context);
            // The factory returns a fresh description each time the context invokes it.
            context.RegisterDescriptionConstructor("GridColumnButtonOptions", () => new GridColumnButtonOptionsDescription());
            context.Register("GridColumnButtonOptions", GridColumnButtonOptionsDescriptionMetadata._metadata);
        }
    }
}
