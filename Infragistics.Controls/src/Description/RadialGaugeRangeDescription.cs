/*
 * Describes one radial gauge range: its name, fill and outline brushes, value span, inner and
 * outer extents at both ends, and stroke thickness. It derives directly from Description, so Type
 * is declared virtual here rather than overridden. Every setter stores the value and then calls
 * MarkDirty with the property's name.
 */
using Infragistics.Controls;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate][DontHide]
    public class RadialGaugeRangeDescription : Description
    {
        
        /// <summary>
        /// Returns the key that RadialGaugeRangeDescriptionMetadata uses for both the constructor
        /// registration and the metadata registration.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "RadialGaugeRange";
            }
        }
        
        public RadialGaugeRangeDescription()
        {
        }
        
        /// <summary>
        /// The metadata types Name as String, unlike the two brush properties that follow.
        /// </summary>
        private string _name;
        [ClientName("name")]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                MarkDirty("Name");
            }
        }
        
        /// <summary>
        /// Brush and Outline are held as strings here, but the metadata types both as Brush rather
        /// than String.
        /// </summary>
        private string _brush;
        [ClientName("brush")]
        public string Brush
        {
            get
            {
                return _brush;
            }
            set
            {
                _brush = value;
                MarkDirty("Brush");
            }
        }
        
        private string _outline;
        [ClientName("outline")]
        public string Outline
        {
            get
            {
                return _outline;
            }
            set
            {
                _outline = value;
                MarkDirty("Outline");
            }
        }
        
        /// <summary>
        /// StartValue and EndValue are independent doubles; no setter checks that the start lies
        /// below the end, so a caller can set, for example, 10 and 5 without error.
        /// </summary>
        private double _startValue;
        [ClientName("startValue")]
        public double StartValue
        {
            get
            {
                return _startValue;
            }
            set
            {
                _startValue = value;
                MarkDirty("StartValue");
            }
        }
        
        private double _endValue;
        [ClientName("endValue")]
        public double EndValue
        {
            get
            {
                return _endValue;
            }
            set
            {
                _endValue = value;
                MarkDirty("EndValue");
            }
        }
        
        /// <summary>
        /// The four extent values are stored exactly as given and each starts at 0.0; the inner and
        /// outer pairs are set separately for the start and the end of the range.
        /// </summary>
        private double _innerStartExtent;
        [ClientName("innerStartExtent")]
        public double InnerStartExtent
        {
            get
            {
                return _innerStartExtent;
            }
            set
            {
                _innerStartExtent = value;
                MarkDirty("InnerStartExtent");
            }
        }
        
        private double _innerEndExtent;
        [ClientName("innerEndExtent")]
        public double InnerEndExtent
        {
            get
            {
                return _innerEndExtent;
            }
            set
            {
                _innerEndExtent = value;
                MarkDirty("InnerEndExtent");
            }
        }
        
        private double _outerStartExtent;
        [ClientName("outerStartExtent")]
        public double OuterStartExtent
        {
            get
            {
                return _outerStartExtent;
            }
            set
            {
                _outerStartExtent = value;
                MarkDirty("OuterStartExtent");
            }
        }
        
        private double _outerEndExtent;
        [ClientName("outerEndExtent")]
        public double OuterEndExtent
        {
            get
            {
                return _outerEndExtent;
            }
            set
            {
                _outerEndExtent = value;
                MarkDirty("OuterEndExtent");
            }
        }
        
        /// <summary>
        /// Like the other numeric members, this is typed Number:double in the metadata.
        /// </summary>
        private double _strokeThickness;
        [ClientName("strokeThickness")]
        public double StrokeThickness
        {
            get
            {
                return _strokeThickness;
            }
            set
            {
                _strokeThickness = value;
                MarkDirty("StrokeThickness");
            }
        }
    }
}
