/*
 * Supplies the abstract base shared by the legend descriptions, holding a background string and
 * five string references to legend-item mouse events, along with the metadata that describes them.
 * Every setter stores the value and passes its own property name to MarkDirty.
 * LegendBaseDescriptionMetadata fills a lazily built static dictionary with one EventRef entry per
 * event plus the Background mapping; ItemLegendDescriptionMetadata seeds its own dictionary
 * through the internal FillMetadata. Register sends the dictionary to the context under
 * "LegendBase".
 */
#pragma warning disable 1591

namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using Infragistics;
    using Infragistics.Shared;

    [DontObfuscate]
    [DontHide]
    public abstract class LegendBaseDescription : Description
    {
        /// <summary>
        /// Background has no ClientName; RegisterOtherMetadata maps it through a ColorTransform and
        /// types it Brush, even though the value is held as a string.
        /// </summary>
        private string _background;
        public string Background
        {
            get
            {
                return this._background;
            }
            set
            {
                this._background = value;
                this.MarkDirty("Background");
            }
        }

        /// <summary>
        /// Derived classes override this with their own registration key; ItemLegendDescription
        /// returns "ItemLegend".
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "LegendBase";
            }
        }

        public LegendBaseDescription() : base()
        {
        } // ctor

        /// <summary>
        /// The backing field drops the Ref suffix that the property and its client name carry. All
        /// five event properties follow this pattern, and each metadata value is EventRef::
        /// followed by the client name without the suffix: legendItemMouseLeftButtonDownRef pairs
        /// with EventRef::legendItemMouseLeftButtonDown.
        /// </summary>
        private string _legendItemMouseLeftButtonDown;
        [ClientName("legendItemMouseLeftButtonDownRef")]
        [NativeProperty]
        public string LegendItemMouseLeftButtonDownRef
        {
            get
            {
                return this._legendItemMouseLeftButtonDown;
            }
            set
            {
                this._legendItemMouseLeftButtonDown = value;
                this.MarkDirty("LegendItemMouseLeftButtonDownRef");
            }
        }

        private string _legendItemMouseLeftButtonUp;
        [ClientName("legendItemMouseLeftButtonUpRef")]
        [NativeProperty]
        public string LegendItemMouseLeftButtonUpRef
        {
            get
            {
                return this._legendItemMouseLeftButtonUp;
            }
            set
            {
                this._legendItemMouseLeftButtonUp = value;
                this.MarkDirty("LegendItemMouseLeftButtonUpRef");
            }
        }

        private string _legendItemMouseEnter;
        [ClientName("legendItemMouseEnterRef")]
        [NativeProperty]
        public string LegendItemMouseEnterRef
        {
            get
            {
                return this._legendItemMouseEnter;
            }
            set
            {
                this._legendItemMouseEnter = value;
                this.MarkDirty("LegendItemMouseEnterRef");
            }
        }

        private string _legendItemMouseLeave;
        [ClientName("legendItemMouseLeaveRef")]
        [NativeProperty]
        public string LegendItemMouseLeaveRef
        {
            get
            {
                return this._legendItemMouseLeave;
            }
            set
            {
                this._legendItemMouseLeave = value;
                this.MarkDirty("LegendItemMouseLeaveRef");
            }
        }

        private string _legendItemMouseMove;
        [ClientName("legendItemMouseMoveRef")]
        [NativeProperty]
        public string LegendItemMouseMoveRef
        {
            get
            {
                return this._legendItemMouseMove;
            }
            set
            {
                this._legendItemMouseMove = value;
                this.MarkDirty("LegendItemMouseMoveRef");
            }
        }
    } // LegendBaseDescription

    public class LegendBaseDescriptionMetadata
    {
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
        }
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Fills the shared dictionary once, then returns early whenever HasMetadata reports it for
        /// the context.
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
            // Reached only after MarkSeen and only on calls where HasMetadata returned false; the
            // mouse-button event argument metadata is registered first, then the mouse event
            // argument metadata.
            LegendMouseButtonEventArgsDescriptionMetadata.Register(context);
            LegendMouseEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Writes only into the dictionary passed in and never touches _metadata;
        /// ItemLegendDescriptionMetadata.FillMetadata calls it to seed its own entries.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["LegendItemMouseLeftButtonDownRef"] = "EventRef::legendItemMouseLeftButtonDown";
            metadata["LegendItemMouseLeftButtonUpRef"] = "EventRef::legendItemMouseLeftButtonUp";
            metadata["LegendItemMouseEnterRef"] = "EventRef::legendItemMouseEnter";
            metadata["LegendItemMouseLeaveRef"] = "EventRef::legendItemMouseLeave";
            metadata["LegendItemMouseMoveRef"] = "EventRef::legendItemMouseMove";
            RegisterOtherMetadata(metadata);
        }

        /// <summary>
        /// Registers metadata only, with no description constructor; LegendBaseDescription is
        /// abstract and could not be created by one.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("LegendBase", _metadata);
        }

    } // LegendBaseDescriptionMetadata
} // Infragistics.Controls.Description
