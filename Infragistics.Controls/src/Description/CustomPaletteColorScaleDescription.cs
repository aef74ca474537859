/*
 * Describes a color scale built from a custom palette and registers it under
 * "CustomPaletteColorScale". It holds a numeric range, the palette entries as strings and an
 * interpolation mode. Every setter stores the value and calls MarkDirty with the property's own
 * name, which is also the metadata key FillMetadata writes for it. The metadata starts from the
 * base color-scale entries, and the module registers only this type.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class CustomPaletteColorScaleDescription : ColorScaleDescription
    {
        public override string Type
        {
            get
            {
                return "CustomPaletteColorScale";
            }
        }
		

        /// <summary>
        /// MinimumValue and MaximumValue both start at 0 and are stored without checking each
        /// other. A description can hold a minimum of 10 and a maximum of 5, or NaN, exactly as
        /// assigned.
        /// </summary>
        double _minimumValue;

        [System.Runtime.CompilerServices.ClientName("minimumValue")]
        public double MinimumValue
        {
            get { return _minimumValue; }
            set 
            {   
                _minimumValue = value;
                MarkDirty("MinimumValue");
            }
        }
		

        double _maximumValue;

        [System.Runtime.CompilerServices.ClientName("maximumValue")]
        public double MaximumValue
        {
            get { return _maximumValue; }
            set 
            {   
                _maximumValue = value;
                MarkDirty("MaximumValue");
            }
        }
		

        /// <summary>
        /// The array reference is kept as given. Editing entries of the caller's array later
        /// changes Palette without a MarkDirty call. The metadata types it as
        /// ColorCollection:string rather than a plain array.
        /// </summary>
        string[] _palette;

        [System.Runtime.CompilerServices.ClientName("palette")]
        public string[] Palette
        {
            get { return _palette; }
            set 
            {   
                _palette = value;
                MarkDirty("Palette");
            }
        }
		

        /// <summary>
        /// Any string is accepted here. The metadata names Select, InterpolateRGB and
        /// InterpolateHSV as the three values of ColorScaleInterpolationMode.
        /// </summary>
        string _interpolationMode;

        [System.Runtime.CompilerServices.ClientName("interpolationMode")]
        public string InterpolationMode
        {
            get { return _interpolationMode; }
            set 
            {   
                _interpolationMode = value;
                MarkDirty("InterpolationMode");
            }
        }

    }

    public class CustomPaletteColorScaleDescriptionMetadata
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

        /// <summary>
        /// The base color-scale keys go in first, so a key reused here overwrites the inherited
        /// entry.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            ColorScaleDescriptionMetadata.FillMetadata(metadata);
            metadata["MinimumValue"] = ("Number:double");
            metadata["MaximumValue"] = ("Number:double");
            metadata["Palette"] = ("ColorCollection:string");
            metadata["InterpolationMode"] = ("ExportedType:string:ColorScaleInterpolationMode");
            metadata["InterpolationMode@names"] = ("Select;InterpolateRGB;InterpolateHSV");		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CustomPaletteColorScale",
                 () => { return new CustomPaletteColorScaleDescription(); });
            context.Register("CustomPaletteColorScale", _metadata);
        }
    }

    [System.Runtime.CompilerServices.DontObfuscate]
    public class CustomPaletteColorScaleDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            CustomPaletteColorScaleDescriptionMetadata.Register(context);
        }
    }
}
