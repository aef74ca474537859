/*
 * Describes an item legend as a set of string-valued settings and registers its type metadata with
 * a description context. ItemLegendDescription inherits the background and legend-item event
 * references from LegendBaseDescription and adds size, orientation and text settings; each setter
 * stores the value and then passes the property's own name to MarkDirty.
 * ItemLegendDescriptionMetadata builds one static dictionary lazily, filling it with the base
 * legend entries first and its own after. Register hands that dictionary, together with a
 * constructor for the description, to the context under the key "ItemLegend".
 */
#pragma warning disable 1591

namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using Infragistics;
    using Infragistics.Shared;

    [DontObfuscate]
    [DontHide]
    public class ItemLegendDescription : LegendBaseDescription
    {
        /// <summary>
        /// Width and Height carry no ClientName attribute; their metadata entries come from
        /// RegisterOtherMetadata rather than from the main FillMetadata list.
        /// </summary>
        private string _width;
        public string Width
        {
            get
            {
                return this._width;
            }
            set
            {
                this._width = value;
                // The string passed to MarkDirty is identical to the property name and to its
                // metadata key, so all three stay in step.
                this.MarkDirty("Width");
            }
        }

        private string _height;
        public string Height
        {
            get
            {
                return this._height;
            }
            set
            {
                this._height = value;
                this.MarkDirty("Height");
            }
        }

        /// <summary>
        /// Replaces the base value "LegendBase"; "ItemLegend" is the same key Register uses for the
        /// constructor and for the metadata.
        /// </summary>
        public override string Type
        {
            get
            {
                return "ItemLegend";
            }
        }

        public ItemLegendDescription() : base()
        {
        } // ctor

        /// <summary>
        /// The metadata types this as the exported LegendOrientation with the names Horizontal and
        /// Vertical, but the setter stores any string, including null, without checking it.
        /// </summary>
        private string _orientation;
        [ClientName("orientation")]
        public string Orientation
        {
            get
            {
                return this._orientation;
            }
            set
            {
                this._orientation = value;
                this.MarkDirty("Orientation");
            }
        }

        private string _textColor;
        [ClientName("textColor")]
        public string TextColor
        {
            get
            {
                return this._textColor;
            }
            set
            {
                this._textColor = value;
                this.MarkDirty("TextColor");
            }
        }

        private string _textStyle;
        [ClientName("textStyle")]
        public string TextStyle
        {
            get
            {
                return this._textStyle;
            }
            set
            {
                this._textStyle = value;
                this.MarkDirty("TextStyle");
            }
        }
    } // ItemLegendDescription

    public class ItemLegendDescriptionMetadata
    {
        /// <summary>
        /// Each entry is a parenthesized, comma-separated list of prefix:Name/Transform mappings
        /// followed by the value type String. FillMetadata calls this last, so these keys overwrite
        /// any same-named key written earlier.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
            metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
        }
        /// <summary>
        /// Shared by every context: it is built on the first EnsureMetadata call and then reused,
        /// so every Register call passes the same dictionary instance.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Fills the dictionary only while it is still null. It returns early when
        /// context.HasMetadata reports it; otherwise it passes it to MarkSeen.
        /// </summary>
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
            // Base entries go in first, so the keys written below and by RegisterOtherMetadata
            // replace any base key with the same name. The result holds the five event references
            // and Background as well as this type's entries.
            LegendBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["Orientation"] = "ExportedType:string:LegendOrientation";
            // The @names key sits beside Orientation and lists the allowed names separated by
            // semicolons.
            metadata["Orientation@names"] = "Horizontal;Vertical";
            metadata["TextColor"] = "String";
            metadata["TextStyle"] = "String";
            RegisterOtherMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Must come first because it is what assigns _metadata, which would otherwise still be
            // null when passed to context.Register.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ItemLegend", () => new ItemLegendDescription());
            context.Register("ItemLegend", _metadata);
        }

    } // ItemLegendDescriptionMetadata
} // Infragistics.Controls.Description
