/*
 * Describes a brush scale with a brush selection mode and registers it under
 * "CustomPaletteBrushScale". The metadata class layers its BrushSelectionMode entries over the
 * base brush-scale entries. The module registers BrushScaleDescriptionModule before this type, so
 * the base is in the context first.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class CustomPaletteBrushScaleDescription : BrushScaleDescription
    {
        public override string Type
        {
            get
            {
                return "CustomPaletteBrushScale";
            }
        }
		

        /// <summary>
        /// Held as a string rather than an enum, so the setter accepts any text, null included. The
        /// metadata lists Select and Interpolate as the names for this exported type.
        /// </summary>
        string _brushSelectionMode;

        [System.Runtime.CompilerServices.ClientName("brushSelectionMode")]
        public string BrushSelectionMode
        {
            get { return _brushSelectionMode; }
            set 
            {   
                _brushSelectionMode = value;
                MarkDirty("BrushSelectionMode");
            }
        }

    }

    public class CustomPaletteBrushScaleDescriptionMetadata
    {
    	static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            BrushScaleDescriptionMetadata.FillMetadata(metadata);
            // The key and its @names companion travel together: the first gives the exported type,
            // the second its two value names split by a semicolon.
            metadata["BrushSelectionMode"] = ("ExportedType:string:BrushSelectionMode");
            metadata["BrushSelectionMode@names"] = ("Select;Interpolate");		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CustomPaletteBrushScale",
                 () => { return new CustomPaletteBrushScaleDescription(); });
            context.Register("CustomPaletteBrushScale", _metadata);
        }
    }

    [System.Runtime.CompilerServices.DontObfuscate]
    public class CustomPaletteBrushScaleDescriptionModule
    {
        /// <summary>
        /// The base module registration runs before this type's own, so both are in the context
        /// once this returns.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            BrushScaleDescriptionModule.Register(context);
            CustomPaletteBrushScaleDescriptionMetadata.Register(context);
        }
    }
}
