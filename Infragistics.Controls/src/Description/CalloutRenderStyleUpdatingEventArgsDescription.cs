/*
 * Describes the arguments of a callout render-style update: data references for the x value, y
 * value and item, label and target positions, the placement actually used, the owning series, and
 * the brushes and stroke thickness of the callout. Every setter stores its value and calls
 * MarkDirty with the property's name, which matches its key in the metadata class. Series is the
 * one property that holds another description object rather than a plain value.
 */
using Infragistics.Controls;
using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class CalloutRenderStyleUpdatingEventArgsDescription : Description
    {
        /// <summary>
        /// The Ref fields hold strings; the metadata types them as DataRef, with per-platform names
        /// XValue, YValue and Item.
        /// </summary>
        string _xValueRef;
        string _yValueRef;
        /// <summary>
        /// Position doubles are 0 until set, so an unset label and target both sit at the point (0,
        /// 0).
        /// </summary>
        double _labelPositionX;
        double _labelPositionY;
        double _targetPositionX;
        double _targetPositionY;
        /// <summary>
        /// ActualPosition is free text here; the metadata lists eight placement names for it.
        /// </summary>
        string _actualPosition;
        string _itemRef;
        /// <summary>
        /// Series holds a SeriesDescription, the only field here typed as another description.
        /// </summary>
        Infragistics.Controls.Description.SeriesDescription _series;
        string _background;
        string _textColor;
        string _outline;
        string _leaderBrush;
        double _strokeThickness;
        public virtual string Type
        {
            get
            {
                // Returns the key used for this type's factory and metadata registration.
                return "CalloutRenderStyleUpdatingEventArgs";
            }
        }
        [System.Runtime.CompilerServices.ClientName("xValueRef")]
        public string XValueRef
        {
            get
            {
                return this._xValueRef;
            }
            set
            {
                // Setting XValueRef marks only "XValueRef" dirty; the y and item refs keep their
                // values.
                this._xValueRef = value;
                this.MarkDirty("XValueRef");
            }
        }
        [System.Runtime.CompilerServices.ClientName("yValueRef")]
        public string YValueRef
        {
            get
            {
                return this._yValueRef;
            }
            set
            {
                this._yValueRef = value;
                this.MarkDirty("YValueRef");
            }
        }
        [System.Runtime.CompilerServices.ClientName("labelPositionX")]
        public double LabelPositionX
        {
            get
            {
                return this._labelPositionX;
            }
            set
            {
                // Label and target coordinates are stored independently; the setters do not
                // compute one from the other.
                this._labelPositionX = value;
                this.MarkDirty("LabelPositionX");
            }
        }
        [System.Runtime.CompilerServices.ClientName("labelPositionY")]
        public double LabelPositionY
        {
            get
            {
                return this._labelPositionY;
            }
            set
            {
                this._labelPositionY = value;
                this.MarkDirty("LabelPositionY");
            }
        }
        [System.Runtime.CompilerServices.ClientName("targetPositionX")]
        public double TargetPositionX
        {
            get
            {
                return this._targetPositionX;
            }
            set
            {
                this._targetPositionX = value;
                this.MarkDirty("TargetPositionX");
            }
        }
        [System.Runtime.CompilerServices.ClientName("targetPositionY")]
        public double TargetPositionY
        {
            get
            {
                return this._targetPositionY;
            }
            set
            {
                this._targetPositionY = value;
                this.MarkDirty("TargetPositionY");
            }
        }
        [System.Runtime.CompilerServices.ClientName("actualPosition")]
        public string ActualPosition
        {
            get
            {
                return this._actualPosition;
            }
            set
            {
                // Nothing here ties ActualPosition to the label or target coordinates.
                this._actualPosition = value;
                this.MarkDirty("ActualPosition");
            }
        }
        [System.Runtime.CompilerServices.ClientName("itemRef")]
        public string ItemRef
        {
            get
            {
                return this._itemRef;
            }
            set
            {
                this._itemRef = value;
                this.MarkDirty("ItemRef");
            }
        }
        [System.Runtime.CompilerServices.ClientName("series")]
        public Infragistics.Controls.Description.SeriesDescription Series
        {
            get
            {
                return this._series;
            }
            set
            {
                // Null is accepted and still marked dirty; setting a series does not change
                // ItemRef or the value refs.
                this._series = value;
                this.MarkDirty("Series");
            }
        }
        [System.Runtime.CompilerServices.ClientName("background")]
        public string Background
        {
            get
            {
                return this._background;
            }
            set
            {
                // Background, TextColor, Outline and LeaderBrush store text that the metadata
                // types as Brush.
                this._background = value;
                this.MarkDirty("Background");
            }
        }
        [System.Runtime.CompilerServices.ClientName("textColor")]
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
        [System.Runtime.CompilerServices.ClientName("outline")]
        public string Outline
        {
            get
            {
                return this._outline;
            }
            set
            {
                this._outline = value;
                this.MarkDirty("Outline");
            }
        }
        [System.Runtime.CompilerServices.ClientName("leaderBrush")]
        public string LeaderBrush
        {
            get
            {
                return this._leaderBrush;
            }
            set
            {
                // LeaderBrush is separate from Outline; each has its own field and dirty name.
                this._leaderBrush = value;
                this.MarkDirty("LeaderBrush");
            }
        }
        [System.Runtime.CompilerServices.ClientName("strokeThickness")]
        public double StrokeThickness
        {
            get
            {
                return this._strokeThickness;
            }
            set
            {
                // Any double is stored, including zero, negative values or NaN, and is marked
                // dirty.
                this._strokeThickness = value;
                this.MarkDirty("StrokeThickness");
            }
        }
    }
}
