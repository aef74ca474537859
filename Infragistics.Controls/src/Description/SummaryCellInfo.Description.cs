/*
 * Describes a grid summary cell as a subtype of CellInfoDescription that adds resolved label and
 * value text, label color and four label font settings, and registers its metadata under
 * "SummaryCellInfo". The metadata starts from the cell info entries and then adds per-property
 * entries. The font entries map under several prefixes, and every "web" mapping for them points at
 * the same "font" target with a different transform. Two private static fields carry a by-value
 * flag and an alias name. The metadata dictionary is built once, marked seen per context, and
 * registered with a constructor.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Resources;
using Infragistics.Crypto;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Primitives;
using Infragistics.Controls.Data;
using Infragistics.Controls.Schedules;
using Infragistics.Controls.Schedules.Primitives;
using Infragistics.Controls.Gauges;
using Infragistics.Controls;
using Infragistics.Calculations.Engine;
using Infragistics.Calculations;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Menus.Primitives;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Interactions.Primitives;
using Infragistics.Controls.Internal.Excel;
using Infragistics.Controls.Editors.Core;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Description for SummaryCellInfo class
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class SummaryCellInfoDescription : CellInfoDescription
    {
        /// <summary>
        /// Overrides the base Type so the description reports "SummaryCellInfo", the key Register
        /// uses.
        /// </summary>
        public override string Type { get { return "SummaryCellInfo"; } }

        #region Properties

        /// <summary>
        /// The resolved label and value are plain strings, and the metadata also types them as
        /// String.
        /// </summary>
        private string _resolvedSummaryLabel;
        /// <summary>
        /// Gets or sets value for the ResolvedSummaryLabel property.
        /// </summary>
        [ClientName("resolvedSummaryLabel")]
        public string ResolvedSummaryLabel
        {
            get { return _resolvedSummaryLabel; }
            set { _resolvedSummaryLabel = value; MarkDirty("ResolvedSummaryLabel"); }
        }
        
        private string _resolvedSummaryValue;
        /// <summary>
        /// Gets or sets value for the ResolvedSummaryValue property.
        /// </summary>
        [ClientName("resolvedSummaryValue")]
        public string ResolvedSummaryValue
        {
            get { return _resolvedSummaryValue; }
            set { _resolvedSummaryValue = value; MarkDirty("ResolvedSummaryValue"); }
        }
        
        /// <summary>
        /// Stored as a string, but the metadata types it as "Brush", the same type used for brush
        /// properties elsewhere.
        /// </summary>
        private string _summaryLabelTextColor;
        /// <summary>
        /// Gets or sets value for the SummaryLabelTextColor property.
        /// </summary>
        [ClientName("summaryLabelTextColor")]
        public string SummaryLabelTextColor
        {
            get { return _summaryLabelTextColor; }
            set { _summaryLabelTextColor = value; MarkDirty("SummaryLabelTextColor"); }
        }
        
        /// <summary>
        /// Only the four font properties carry [NativeProperty]; the other properties here do not.
        /// </summary>
        private string _summaryLabelFontFamily;
        /// <summary>
        /// Gets or sets value for the SummaryLabelFontFamily property.
        /// </summary>
        [NativeProperty]
        [ClientName("summaryLabelFontFamily")]
        public string SummaryLabelFontFamily
        {
            get { return _summaryLabelFontFamily; }
            set { _summaryLabelFontFamily = value; MarkDirty("SummaryLabelFontFamily"); }
        }
        
        /// <summary>
        /// A double, so it reads 0 until assigned. The metadata types it as "Number:double".
        /// </summary>
        private double _summaryLabelFontSize;
        /// <summary>
        /// Gets or sets value for the SummaryLabelFontSize property.
        /// </summary>
        [NativeProperty]
        [ClientName("summaryLabelFontSize")]
        public double SummaryLabelFontSize
        {
            get { return _summaryLabelFontSize; }
            set { _summaryLabelFontSize = value; MarkDirty("SummaryLabelFontSize"); }
        }
        
        private string _summaryLabelFontStyle;
        /// <summary>
        /// Gets or sets value for the SummaryLabelFontStyle property.
        /// </summary>
        [NativeProperty]
        [ClientName("summaryLabelFontStyle")]
        public string SummaryLabelFontStyle
        {
            get { return _summaryLabelFontStyle; }
            set { _summaryLabelFontStyle = value; MarkDirty("SummaryLabelFontStyle"); }
        }
        
        private string _summaryLabelFontWeight;
        /// <summary>
        /// Gets or sets value for the SummaryLabelFontWeight property.
        /// </summary>
        [NativeProperty]
        [ClientName("summaryLabelFontWeight")]
        public string SummaryLabelFontWeight
        {
            get { return _summaryLabelFontWeight; }
            set { _summaryLabelFontWeight = value; MarkDirty("SummaryLabelFontWeight"); }
        }
    #endregion
        
        // Marshal the object by value not as a proxy
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        /// <summary>
        /// Holds the alias string that goes with the by-value flag above. Both fields are private
        /// and static.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "SummaryCellModel";
    }

    /// <summary>
    /// Metadata for storage.
    /// </summary>
    public class SummaryCellInfoDescriptionMetadata
    {

        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Copies the cell info entries first. Same-named keys set below then replace the
            // inherited values.
            CellInfoDescriptionMetadata.FillMetadata(metadata);
            metadata["ResolvedSummaryLabel"] = "String";
            metadata["ResolvedSummaryValue"] = "String";
            metadata["SummaryLabelTextColor"] = "Brush";
            // The four font entries all share "web:font" and differ only in their transform:
            // FontFamilyTransform here, then FontSize, FontStyle and FontWeight.
            metadata["SummaryLabelFontFamily"] = "(w:SummaryLabelFontFamily/FontFamilyTransform,xam:SummaryLabelFontFamily,wf:SummaryLabelFontFamily,web:font/FontFamilyTransform)String";
            metadata["SummaryLabelFontSize"] = "(w:SummaryLabelFontSize,xam:SummaryLabelFontSize,wf:SummaryLabelFontSize,web:font/FontSizeTransform)Number:double";
            // The "w" mappings for style and weight name their own properties. The "xam" and "wf"
            // mappings name SummaryLabelFontFamily with the style or weight transform.
            metadata["SummaryLabelFontStyle"] = "(w:SummaryLabelFontStyle/FontStyleTransform,xam:SummaryLabelFontFamily/FontStyleTransform,wf:SummaryLabelFontFamily/FontStyleTransform,web:font/FontStyleTransform)String";
            metadata["SummaryLabelFontWeight"] = "(w:SummaryLabelFontWeight/FontWeightTransform,xam:SummaryLabelFontFamily/FontWeightTransform,wf:SummaryLabelFontFamily/FontWeightTransform,web:font/FontWeightTransform)String";
        }

        /// <summary>
        /// Registers metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata runs before the dictionary is handed to context.Register.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SummaryCellInfo", ()=>new SummaryCellInfoDescription());
            context.Register("SummaryCellInfo", _metadata);
        }
    }




}
