/*
 * Holds the per-node style values of a treemap as a Description registered under TreemapNodeStyle.
 * It is the base of TreemapNodeStyleMappingDescription, which adds the mapping fields. Each setter
 * stores the value and calls MarkDirty with the property's own name on every assignment, including
 * assignments of an unchanged value. Those names are the keys in
 * TreemapNodeStyleDescriptionMetadata, and ClientName supplies each property's camel-case client
 * name.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class TreemapNodeStyleDescription : Description
    {
        /// <summary>
        /// Colors and brushes are kept as strings here, although the metadata types these keys as
        /// Brush.
        /// </summary>
        private string _headerHoverBackground;
        [ClientName("headerHoverBackground")]
        public string HeaderHoverBackground { get { return this._headerHoverBackground; } set { this._headerHoverBackground = value; MarkDirty("HeaderHoverBackground"); } }

        private string _headerBackground;
        [ClientName("headerBackground")]
        public string HeaderBackground { get { return this._headerBackground; } set { this._headerBackground = value; MarkDirty("HeaderBackground"); } }

        private string _headerTextColor;
        [ClientName("headerTextColor")]
        public string HeaderTextColor { get { return this._headerTextColor; } set { this._headerTextColor = value; MarkDirty("HeaderTextColor"); } }

        /// <summary>
        /// Label is the only plain text value among them; its metadata type is String rather than
        /// Brush.
        /// </summary>
        private string _label;
        [ClientName("label")]
        public string Label { get { return this._label; } set { this._label = value; MarkDirty("Label"); } }

        private string _textColor;
        [ClientName("textColor")]
        public string TextColor { get { return this._textColor; } set { this._textColor = value; MarkDirty("TextColor"); } }

        private string _headerHoverTextColor;
        [ClientName("headerHoverTextColor")]
        public string HeaderHoverTextColor { get { return this._headerHoverTextColor; } set { this._headerHoverTextColor = value; MarkDirty("HeaderHoverTextColor"); } }

        /// <summary>
        /// Margins are plain doubles, and nothing here checks their sign or range, so a negative or
        /// NaN value is stored and marked dirty as given.
        /// </summary>
        private double _headerLabelLeftMargin;
        [ClientName("headerLabelLeftMargin")]
        public double HeaderLabelLeftMargin { get { return this._headerLabelLeftMargin; } set { this._headerLabelLeftMargin = value; MarkDirty("HeaderLabelLeftMargin"); } }

        private double _headerLabelTopMargin;
        [ClientName("headerLabelTopMargin")]
        public double HeaderLabelTopMargin { get { return this._headerLabelTopMargin; } set { this._headerLabelTopMargin = value; MarkDirty("HeaderLabelTopMargin"); } }

        private double _headerLabelRightMargin;
        [ClientName("headerLabelRightMargin")]
        public double HeaderLabelRightMargin { get { return this._headerLabelRightMargin; } set { this._headerLabelRightMargin = value; MarkDirty("HeaderLabelRightMargin"); } }

        private double _headerLabelBottomMargin;
        [ClientName("headerLabelBottomMargin")]
        public double HeaderLabelBottomMargin { get { return this._headerLabelBottomMargin; } set { this._headerLabelBottomMargin = value; MarkDirty("HeaderLabelBottomMargin"); } }

        private double _labelLeftMargin;
        [ClientName("labelLeftMargin")]
        public double LabelLeftMargin { get { return this._labelLeftMargin; } set { this._labelLeftMargin = value; MarkDirty("LabelLeftMargin"); } }

        private double _labelTopMargin;
        [ClientName("labelTopMargin")]
        public double LabelTopMargin { get { return this._labelTopMargin; } set { this._labelTopMargin = value; MarkDirty("LabelTopMargin"); } }

        private double _labelRightMargin;
        [ClientName("labelRightMargin")]
        public double LabelRightMargin { get { return this._labelRightMargin; } set { this._labelRightMargin = value; MarkDirty("LabelRightMargin"); } }

        private double _labelBottomMargin;
        [ClientName("labelBottomMargin")]
        public double LabelBottomMargin { get { return this._labelBottomMargin; } set { this._labelBottomMargin = value; MarkDirty("LabelBottomMargin"); } }

        /// <summary>
        /// Like every other double here, HeaderHeight is 0 until its setter runs.
        /// </summary>
        private double _headerHeight;
        [ClientName("headerHeight")]
        public double HeaderHeight { get { return this._headerHeight; } set { this._headerHeight = value; MarkDirty("HeaderHeight"); } }

        /// <summary>
        /// Stored as a string. The metadata lists Left, Center, Right and Stretch as the names for
        /// this key, and Top, Center, Bottom and Stretch for the vertical one.
        /// </summary>
        private string _labelHorizontalAlignment;
        [ClientName("labelHorizontalAlignment")]
        public string LabelHorizontalAlignment { get { return this._labelHorizontalAlignment; } set { this._labelHorizontalAlignment = value; MarkDirty("LabelHorizontalAlignment"); } }

        private string _labelVerticalAlignment;
        [ClientName("labelVerticalAlignment")]
        public string LabelVerticalAlignment { get { return this._labelVerticalAlignment; } set { this._labelVerticalAlignment = value; MarkDirty("LabelVerticalAlignment"); } }

        private string _fill;
        [ClientName("fill")]
        public string Fill { get { return this._fill; } set { this._fill = value; MarkDirty("Fill"); } }

        private string _outline;
        [ClientName("outline")]
        public string Outline { get { return this._outline; } set { this._outline = value; MarkDirty("Outline"); } }

        private double _strokeThickness;
        [ClientName("strokeThickness")]
        public double StrokeThickness { get { return this._strokeThickness; } set { this._strokeThickness = value; MarkDirty("StrokeThickness"); } }

        /// <summary>
        /// Opacity and FadeOpacity are not clamped, so a value such as 1.5 is stored as it is.
        /// </summary>
        private double _opacity;
        [ClientName("opacity")]
        public double Opacity { get { return this._opacity; } set { this._opacity = value; MarkDirty("Opacity"); } }

        private double _fadeOpacity;
        [ClientName("fadeOpacity")]
        public double FadeOpacity { get { return this._fadeOpacity; } set { this._fadeOpacity = value; MarkDirty("FadeOpacity"); } }

        /// <summary>
        /// Starts false and is marked dirty on every assignment.
        /// </summary>
        private bool _highlightingHandled;
        [ClientName("highlightingHandled")]
        public bool HighlightingHandled { get { return this._highlightingHandled; } set { this._highlightingHandled = value; MarkDirty("HighlightingHandled"); } }

        /// <summary>
        /// All fields keep their defaults: null strings, zero doubles and false.
        /// </summary>
        public TreemapNodeStyleDescription()
        {

        }

        /// <summary>
        /// Virtual, and TreemapNodeStyleMappingDescription overrides it; this value matches the
        /// name that TreemapNodeStyleDescriptionMetadata registers.
        /// </summary>
        public virtual string Type { get { return "TreemapNodeStyle"; } }
    }
}
