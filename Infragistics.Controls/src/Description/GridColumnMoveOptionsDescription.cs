/*
 * Describes the move section of column options: the simple section base plus left and right move
 * captions. Its metadata copies the simple section base entries into a lazily built map and adds a
 * String entry for each caption. Register hands that map and a description factory to the context
 * under GridColumnMoveOptions.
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
    public class GridColumnMoveOptionsDescription : GridColumnOptionsSimpleSectionBaseDescription
    {
        /// <summary>
        /// Must equal the name passed to both registration calls in Register below.
        /// </summary>
        public override string Type
        {
            get { return "GridColumnMoveOptions"; }
        }


        public GridColumnMoveOptionsDescription() {}

        /// <summary>
        /// Null until set. GridColumnOptionsDescription has a property with the same client name,
        /// but the two are separate fields on separate objects.
        /// </summary>
        string _moveLeftCaption;
        /// <exclude />
        [ClientName("moveLeftCaption")]
        public string MoveLeftCaption
        {
            get
            {
                return this._moveLeftCaption;
            }
            set
            {
                this._moveLeftCaption = value;
                // The setter reports the change on every assignment, with no comparison against
                // the previous value.
                this.MarkDirty("MoveLeftCaption");
            }
        }
        
        string _moveRightCaption;
        /// <exclude />
        [ClientName("moveRightCaption")]
        public string MoveRightCaption
        {
            get
            {
                return this._moveRightCaption;
            }
            set
            {
                this._moveRightCaption = value;
                this.MarkDirty("MoveRightCaption");
            }
        }
        
    }
	/// <exclude />
    public class GridColumnMoveOptionsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                GridColumnMoveOptionsDescriptionMetadata.FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // No nested registrations follow, because both added properties are plain strings.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries are written first, so the two caption keys land in the same map after
            // them.
            GridColumnOptionsSimpleSectionBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["MoveLeftCaption"] = "String";
            metadata["MoveRightCaption"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            GridColumnMoveOptionsDescriptionMetadata.EnsureMetadata(context);
            // The factory yields a new move options description per call.
            context.RegisterDescriptionConstructor("GridColumnMoveOptions", () => new GridColumnMoveOptionsDescription());
            context.Register("GridColumnMoveOptions", GridColumnMoveOptionsDescriptionMetadata._metadata);
        }
    }
}
