/*
 * Describes a legend as string-valued settings for width, height, orientation, text color and text
 * style, on top of the background and legend-item event references inherited from
 * LegendBaseDescription. Each setter stores the value and passes its own property name to
 * MarkDirty, and Type returns "Legend" instead of the base "LegendBase".
 */
#pragma warning disable 1591

namespace Infragistics.Controls.Description
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using Infragistics;
    using Infragistics.Shared;

    [DontObfuscate]
    [DontHide]
    public class LegendDescription : LegendBaseDescription {
        /// <summary>
        /// Width and Height have no ClientName attribute, while Orientation, TextColor and
        /// TextStyle each carry a camel-case client name.
        /// </summary>
        private string _width;
        public string Width {
            get {
                return this._width;
            }
            set {
                this._width = value;
                this.MarkDirty("Width");
            }
        }

        private string _height;
        public string Height {
            get {
                return this._height;
            }
            set {
                this._height = value;
                this.MarkDirty("Height");
            }
        }

        public override string Type {
            get {
                return "Legend";
            }
        }

        public LegendDescription() : base() {
        } // ctor

        /// <summary>
        /// Any string is accepted here, including null; nothing in this setter compares the value
        /// against a list of orientation names.
        /// </summary>
        private string _orientation;
        [ClientName("orientation")]
        public string Orientation {
            get {
                return this._orientation;
            }
            set {
                this._orientation = value;
                this.MarkDirty("Orientation");
            }
        }

        private string _textColor;
        [ClientName("textColor")]
        public string TextColor {
            get {
                return this._textColor;
            }
            set {
                this._textColor = value;
                this.MarkDirty("TextColor");
            }
        }

        private string _textStyle;
        [ClientName("textStyle")]
        public string TextStyle {
            get {
                return this._textStyle;
            }
            set {
                this._textStyle = value;
                this.MarkDirty("TextStyle");
            }
        }
    } // LegendDescription
} // Infragistics.Controls.Description
