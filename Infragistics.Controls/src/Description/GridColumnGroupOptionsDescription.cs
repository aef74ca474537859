/*
 * Describes the group section of column options and adds no fields of its own to the simple
 * section base description. Its metadata map holds only the entries copied from the simple section
 * base. Register adds a constructor for the description and that map under the
 * GridColumnGroupOptions name.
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
    public class GridColumnGroupOptionsDescription : GridColumnOptionsSimpleSectionBaseDescription
    {
        /// <summary>
        /// The only member that sets this description apart from other simple sections. It must
        /// match the name used in Register.
        /// </summary>
        public override string Type
        {
            get { return "GridColumnGroupOptions"; }
        }


        public GridColumnGroupOptionsDescription() {}
    }
	/// <exclude />
    public class GridColumnGroupOptionsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                GridColumnGroupOptionsDescriptionMetadata.FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // No nested metadata follows, because this description adds no typed properties of its
            // own.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Holds only inherited entries. The map matches the simple section base entries in
            // content but is a separate dictionary instance.
            GridColumnOptionsSimpleSectionBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            GridColumnGroupOptionsDescriptionMetadata.EnsureMetadata(context);
            // The factory returns a new, field-less description each time it is called.
            context.RegisterDescriptionConstructor("GridColumnGroupOptions", () => new GridColumnGroupOptionsDescription());
            context.Register("GridColumnGroupOptions", GridColumnGroupOptionsDescriptionMetadata._metadata);
        }
    }
}
