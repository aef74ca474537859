/*
 * Describes the arguments of a shape-styling event as a Description holding an item reference and
 * four shape style values, and registers matching metadata. The style values are kept flat on the
 * description. The metadata maps each one under the "w" prefix to a dotted ShapeStyle member and
 * under "wf" to a flat name. Metadata is built once into a static dictionary, marked seen per
 * context, and registered under "StyleShapeEventArgs" together with a constructor.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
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
    /// Description for StyleShapeEventArgs class
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class StyleShapeEventArgsDescription : Description
    {
        /// <summary>
        /// This is the key used by Register for both the constructor and the metadata dictionary.
        /// </summary>
        public virtual string Type { get { return "StyleShapeEventArgs"; } }

        #region Properties

        /// <summary>
        /// Holds the item reference as a string. Its metadata entry maps it to "Item" under both
        /// prefixes, typed DataRef.
        /// </summary>
        private string _itemRef;
        /// <summary>
        /// Gets or sets value for the ItemRef property.
        /// </summary>
        [ClientName("itemRef")]
        public string ItemRef
        {
            get { return _itemRef; }
            set { _itemRef = value; MarkDirty("ItemRef"); }
        }
        
        /// <summary>
        /// Fill and stroke are stored as strings here, and their metadata entries also type them as
        /// String.
        /// </summary>
        private string _shapeFill;
        /// <summary>
        /// Gets or sets value for the ShapeFill property.
        /// </summary>
        [ClientName("shapeFill")]
        public string ShapeFill
        {
            get { return _shapeFill; }
            set { _shapeFill = value; MarkDirty("ShapeFill"); }
        }
        
        private string _shapeStroke;
        /// <summary>
        /// Gets or sets value for the ShapeStroke property.
        /// </summary>
        [ClientName("shapeStroke")]
        public string ShapeStroke
        {
            get { return _shapeStroke; }
            set { _shapeStroke = value; MarkDirty("ShapeStroke"); }
        }
        
        /// <summary>
        /// Stroke thickness and opacity are doubles, so they read 0 until something is assigned.
        /// Assigning 0 still calls MarkDirty.
        /// </summary>
        private double _shapeStrokeThickness;
        /// <summary>
        /// Gets or sets value for the ShapeStrokeThickness property.
        /// </summary>
        [ClientName("shapeStrokeThickness")]
        public double ShapeStrokeThickness
        {
            get { return _shapeStrokeThickness; }
            set { _shapeStrokeThickness = value; MarkDirty("ShapeStrokeThickness"); }
        }
        
        private double _shapeOpacity;
        /// <summary>
        /// Gets or sets value for the ShapeOpacity property.
        /// </summary>
        [ClientName("shapeOpacity")]
        public double ShapeOpacity
        {
            get { return _shapeOpacity; }
            set { _shapeOpacity = value; MarkDirty("ShapeOpacity"); }
        }
    #endregion
    }

    /// <summary>
    /// Metadata for storage.
    /// </summary>
    public class StyleShapeEventArgsDescriptionMetadata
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
            // Each entry puts a parenthesized list of prefix:name mappings before the value type.
            // For example, ShapeFill maps to "ShapeStyle.Fill" under "w" and to "ShapeFill" under
            // "wf".
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            metadata["ShapeFill"] = "(w:ShapeStyle.Fill,wf:ShapeFill)String";
            metadata["ShapeStroke"] = "(w:ShapeStyle.Stroke,wf:ShapeStroke)String";
            // The two numeric style values are typed "Number:double", which matches the double
            // properties.
            metadata["ShapeStrokeThickness"] = "(w:ShapeStyle.StrokeThickness,wf:ShapeStrokeThickness)Number:double";
            metadata["ShapeOpacity"] = "(w:ShapeStyle.Opacity,wf:ShapeOpacity)Number:double";
        }

        /// <summary>
        /// Registers metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata runs first so the dictionary exists before the constructor and the
            // metadata are registered.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("StyleShapeEventArgs", ()=>new StyleShapeEventArgsDescription());
            context.Register("StyleShapeEventArgs", _metadata);
        }
    }




}
