/*
 * Describes a grid summary row as an abstract subtype of DefinitionBaseDescription. It adds
 * selected and summary label colors in both set and "Actual" forms, four label font settings and
 * four integer paddings, and registers its metadata under "SummaryRow". The metadata starts from
 * the definition base entries and then adds this type's keys. The font entries map under "web" to
 * the same "summaryNameTextStyle" target with different transforms. Because the class is abstract,
 * Register adds only the metadata and no constructor.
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
    /// Description for SummaryRow class
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class SummaryRowDescription : DefinitionBaseDescription
    {
        /// <summary>
        /// Overrides Type in an abstract class. Derived descriptions that do not override it again
        /// also report "SummaryRow".
        /// </summary>
        public override string Type { get { return "SummaryRow"; } }

        #region Properties

        /// <summary>
        /// SelectedBackground and ActualSelectedBackground are separate fields. Setting one does
        /// not touch the other; each setter calls MarkDirty only with its own name.
        /// </summary>
        private string _selectedBackground;
        /// <summary>
        /// Gets or sets value for the SelectedBackground property.
        /// </summary>
        [ClientName("selectedBackground")]
        public string SelectedBackground
        {
            get { return _selectedBackground; }
            set { _selectedBackground = value; MarkDirty("SelectedBackground"); }
        }
        
        private string _actualSelectedBackground;
        /// <summary>
        /// Gets or sets value for the ActualSelectedBackground property.
        /// </summary>
        [ClientName("actualSelectedBackground")]
        public string ActualSelectedBackground
        {
            get { return _actualSelectedBackground; }
            set { _actualSelectedBackground = value; MarkDirty("ActualSelectedBackground"); }
        }
        
        /// <summary>
        /// The label color is stored in two strings, a set value and an "Actual" one. Both are
        /// typed "Brush" in the metadata.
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
        
        private string _actualSummaryLabelTextColor;
        /// <summary>
        /// Gets or sets value for the ActualSummaryLabelTextColor property.
        /// </summary>
        [ClientName("actualSummaryLabelTextColor")]
        public string ActualSummaryLabelTextColor
        {
            get { return _actualSummaryLabelTextColor; }
            set { _actualSummaryLabelTextColor = value; MarkDirty("ActualSummaryLabelTextColor"); }
        }
        
        /// <summary>
        /// The four font properties carry [NativeProperty], like their counterparts on the summary
        /// cell description.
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
        /// A double, so it reads 0 until assigned.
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
        
        /// <summary>
        /// The paddings are ints, so each reads 0 until set. The metadata types them as
        /// "Number:int", unlike the double font size.
        /// </summary>
        private int _paddingLeft;
        /// <summary>
        /// Gets or sets value for the PaddingLeft property.
        /// </summary>
        [ClientName("paddingLeft")]
        public int PaddingLeft
        {
            get { return _paddingLeft; }
            set { _paddingLeft = value; MarkDirty("PaddingLeft"); }
        }
        
        private int _paddingTop;
        /// <summary>
        /// Gets or sets value for the PaddingTop property.
        /// </summary>
        [ClientName("paddingTop")]
        public int PaddingTop
        {
            get { return _paddingTop; }
            set { _paddingTop = value; MarkDirty("PaddingTop"); }
        }
        
        private int _paddingRight;
        /// <summary>
        /// Gets or sets value for the PaddingRight property.
        /// </summary>
        [ClientName("paddingRight")]
        public int PaddingRight
        {
            get { return _paddingRight; }
            set { _paddingRight = value; MarkDirty("PaddingRight"); }
        }
        
        private int _paddingBottom;
        /// <summary>
        /// Gets or sets value for the PaddingBottom property.
        /// </summary>
        [ClientName("paddingBottom")]
        public int PaddingBottom
        {
            get { return _paddingBottom; }
            set { _paddingBottom = value; MarkDirty("PaddingBottom"); }
        }
    #endregion
    }

    /// <summary>
    /// Metadata for storage.
    /// </summary>
    public class SummaryRowDescriptionMetadata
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
            // Copies the definition base entries first. Keys set below with the same name replace
            // the inherited values.
            DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
            // All four color entries use the bare "Brush" type with no platform mapping.
            metadata["SelectedBackground"] = "Brush";
            metadata["ActualSelectedBackground"] = "Brush";
            metadata["SummaryLabelTextColor"] = "Brush";
            metadata["ActualSummaryLabelTextColor"] = "Brush";
            // The four font entries share "web:summaryNameTextStyle" and differ only in their
            // transform. The summary cell metadata uses "web:font" for the same purpose.
            metadata["SummaryLabelFontFamily"] = "(w:SummaryLabelFontFamily/FontFamilyTransform,xam:SummaryLabelFontFamily,wf:SummaryLabelFontFamily,web:summaryNameTextStyle/FontFamilyTransform)String";
            metadata["SummaryLabelFontSize"] = "(w:SummaryLabelFontSize,xam:SummaryLabelFontSize,wf:SummaryLabelFontSize,web:summaryNameTextStyle/FontSizeTransform)Number:double";
            metadata["SummaryLabelFontStyle"] = "(w:SummaryLabelFontStyle/FontStyleTransform,xam:SummaryLabelFontFamily/FontStyleTransform,wf:SummaryLabelFontFamily/FontStyleTransform,web:summaryNameTextStyle/FontStyleTransform)String";
            metadata["SummaryLabelFontWeight"] = "(w:SummaryLabelFontWeight/FontWeightTransform,xam:SummaryLabelFontFamily/FontWeightTransform,wf:SummaryLabelFontFamily/FontWeightTransform,web:summaryNameTextStyle/FontWeightTransform)String";
            metadata["PaddingLeft"] = "Number:int";
            metadata["PaddingTop"] = "Number:int";
            metadata["PaddingRight"] = "Number:int";
            metadata["PaddingBottom"] = "Number:int";
        }

        /// <summary>
        /// Registers metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Builds or reuses the static dictionary and marks it on this context.
            EnsureMetadata(context);
            // No RegisterDescriptionConstructor call is made here. SummaryRowDescription is
            // abstract, so a factory like the ones the other types use could not create an
            // instance.
            context.Register("SummaryRow", _metadata);
        }
    }




}
