/*
 * Describes the hide section of column options, with no fields beyond the simple section base. Its
 * metadata follows the group options pattern: a lazily built map of the simple section base
 * entries, marked seen per context, then registered with a constructor under the
 * GridColumnHideOptions name.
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
    public class GridColumnHideOptionsDescription : GridColumnOptionsSimpleSectionBaseDescription
    {
        /// <summary>
        /// Must equal the name passed to both registration calls in Register.
        /// </summary>
        public override string Type
        {
            get { return "GridColumnHideOptions"; }
        }


        public GridColumnHideOptionsDescription() {}
    }
	/// <exclude />
    public class GridColumnHideOptionsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                GridColumnHideOptionsDescriptionMetadata.FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Only the simple section base entries are added, so the map's keys come entirely from
            // that class.
            GridColumnOptionsSimpleSectionBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            // This must run before context.Register, because _metadata is null until
            // EnsureMetadata fills it.
            GridColumnHideOptionsDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GridColumnHideOptions", () => new GridColumnHideOptionsDescription());
            context.Register("GridColumnHideOptions", GridColumnHideOptionsDescriptionMetadata._metadata);
        }
    }
}
