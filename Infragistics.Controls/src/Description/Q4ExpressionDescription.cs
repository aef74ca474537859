using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

#region Infragistics Namespace
namespace Infragistics.Controls.Description
{
    #region Q4ExpressionDescription Class

    using Infragistics.Controls;

    /// <summary>
    /// The Q4ExpressionDescription class provides a description of the the <b>Infragistics.Controls.Charts.Q4Expression</b> class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class Q4ExpressionDescription : WrapperExpressionDescription
    {
        #region MarshalByValue

        [DontObfuscate]
        static bool __marshalByValue = true;

        [DontObfuscate]
        static string __marshalByValueAlias = "Q4Expression";

        #endregion

        #region Ctors
        /// <summary>
        /// Instantiates a new instance of the Q4ExpressionDescription class.
        /// </summary>
        public Q4ExpressionDescription()
            : base()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the type of the class being described.
        /// </summary>
        public override string Type
        {
            get { return "Q4Expression"; }
        }
        #endregion
    }
    #endregion

    #region Q4ExpressionDescriptionMetadata Class
    /// <summary>
    /// Provides serialization metadata for the Q4ExpressionDescription class.
    /// </summary>
    public class Q4ExpressionDescriptionMetadata
    {
        #region Static data
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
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
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

            WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
        }

        /// <summary>
        /// Registers the metadata of the Q4ExpressionDescription type in the specified context.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("Q4Expression", () => { return new Q4ExpressionDescription(); });

            context.Register("Q4Expression", _metadata);
        }
        #endregion
    }
    #endregion

    #region RadialGaugeCoreDescription Class
    /// <summary>
    /// The RadialGaugeCoreDescriptionModule class provides a description of the 'IgniteUI' module.
    /// </summary>
    [DontObfuscate]
    public class RadialGaugeCoreDescriptionModule
    {
        /// <summary>
        /// Register elements from the module
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.RadialGaugeDescriptionMetadata.Register(context);
            Infragistics.Controls.Description.RadialGaugeRangeDescriptionModule.Register(context);
            Infragistics.Controls.Description.NumberFormatSpecifierDescriptionModule.Register(context);
        }
    }

    #endregion

    #region RadialGaugeDescription Class
    /// <summary>
    /// The RadialGaugeDescriptionModule class provides a description of the 'IgniteUI' module.
    /// </summary>
    [DontObfuscate]
    public class RadialGaugeDescriptionModule
    {
        /// <summary>
        /// Register elements from the module
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // register dependency modules first...
            RadialGaugeCoreDescriptionModule.Register(context);
            DVInteractivityDescriptionModule.Register(context);
        }
    }

    #endregion

    #region RadialGaugeRangeDescription Class

    /// <summary>
    /// The RadialGaugeRangeDescriptionModule class provides a description of the 'IgniteUI' module.
    /// </summary>
    [DontObfuscate]
    public class RadialGaugeRangeDescriptionModule
    {
        /// <summary>
        /// Register elements from the module
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.RadialGaugeRangeDescriptionMetadata.Register(context);
        }
    }
    #endregion

    #region RefreshCompletedEventArgsDescription Class
    /// <summary>
    /// The RefreshCompletedEventArgsDescription class provides a description of the the <b>Infragistics.Controls.Charts.RefreshCompletedEventArgs</b> class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class RefreshCompletedEventArgsDescription : Description
    {
        #region Ctors
        /// <summary>
        /// Instantiates a new instance of the RefreshCompletedEventArgsDescription class.
        /// </summary>
        public RefreshCompletedEventArgsDescription()
            : base()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the type of the class being described.
        /// </summary>
        public virtual string Type
        {
            get { return "RefreshCompletedEventArgs"; }
        }
        #endregion
    }
    #endregion

    #region RefreshCompletedEventArgsDescriptionMetadata Class
    /// <summary>
    /// Provides serialization metadata for the RefreshCompletedEventArgsDescription class.
    /// </summary>
    public class RefreshCompletedEventArgsDescriptionMetadata
    {
        #region Static data
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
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
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        /// <summary>
        /// Registers the metadata of the RefreshCompletedEventArgsDescription type in the specified context.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("RefreshCompletedEventArgs", () => { return new RefreshCompletedEventArgsDescription(); });

            context.Register("RefreshCompletedEventArgs", _metadata);
        }
        #endregion
    }
    #endregion

    #region RippleDescription Class
    /// <summary>
    /// The RippleDescription class provides a description of the the <b>Infragistics.Controls.Layouts.Ripple</b> class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class RippleDescription : Description
    {
        #region Members
        private string _eventSourceRef;
        private string _rippleColor;
        private string _hoverColor;
        private string _actualHoverColor;
        private string _actualRippleColor;
        private double _rippleDuration;
        private bool _isDisabled;
        private bool _isCentered;
        private bool _isHoverEnabled;
        #endregion

        #region Ctors
        /// <summary>
        /// Instantiates a new instance of the RippleDescription class.
        /// </summary>
        public RippleDescription()
            : base()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the type of the class being described.
        /// </summary>
        public virtual string Type
        {
            get { return "Ripple"; }
        }
        /// <summary>
        /// Gets or sets the value of <b>EventSourceRef</b>.
        /// </summary>
        [ClientName("eventSourceRef")]
        public string EventSourceRef
        {
            get
            {
                return _eventSourceRef;
            }

            set
            {
                _eventSourceRef = value;
                MarkDirty("EventSourceRef");
            }
        }
        /// <summary>
        /// Gets or sets the value of <b>RippleColor</b>.
        /// </summary>
        [ClientName("rippleColor")]
        public string RippleColor
        {
            get
            {
                return _rippleColor;
            }

            set
            {
                _rippleColor = value;
                MarkDirty("RippleColor");
            }
        }
        /// <summary>
        /// Gets or sets the value of <b>HoverColor</b>.
        /// </summary>
        [ClientName("hoverColor")]
        public string HoverColor
        {
            get
            {
                return _hoverColor;
            }

            set
            {
                _hoverColor = value;
                MarkDirty("HoverColor");
            }
        }
        /// <summary>
        /// Gets or sets the value of <b>ActualHoverColor</b>.
        /// </summary>
        [ClientName("actualHoverColor")]
        public string ActualHoverColor
        {
            get
            {
                return _actualHoverColor;
            }

            set
            {
                _actualHoverColor = value;
                MarkDirty("ActualHoverColor");
            }
        }
        /// <summary>
        /// Gets or sets the value of <b>ActualRippleColor</b>.
        /// </summary>
        [ClientName("actualRippleColor")]
        public string ActualRippleColor
        {
            get
            {
                return _actualRippleColor;
            }

            set
            {
                _actualRippleColor = value;
                MarkDirty("ActualRippleColor");
            }
        }
        /// <summary>
        /// Gets or sets the value of <b>RippleDuration</b>.
        /// </summary>
        [ClientName("rippleDuration")]
        public double RippleDuration
        {
            get
            {
                return _rippleDuration;
            }

            set
            {
                _rippleDuration = value;
                MarkDirty("RippleDuration");
            }
        }
        /// <summary>
        /// Gets or sets the value of <b>IsDisabled</b>.
        /// </summary>
        [ClientName("isDisabled")]
        public bool IsDisabled
        {
            get
            {
                return _isDisabled;
            }

            set
            {
                _isDisabled = value;
                MarkDirty("IsDisabled");
            }
        }
        /// <summary>
        /// Gets or sets the value of <b>IsCentered</b>.
        /// </summary>
        [ClientName("isCentered")]
        public bool IsCentered
        {
            get
            {
                return _isCentered;
            }

            set
            {
                _isCentered = value;
                MarkDirty("IsCentered");
            }
        }
        /// <summary>
        /// Gets or sets the value of <b>IsHoverEnabled</b>.
        /// </summary>
        [ClientName("isHoverEnabled")]
        public bool IsHoverEnabled
        {
            get
            {
                return _isHoverEnabled;
            }

            set
            {
                _isHoverEnabled = value;
                MarkDirty("IsHoverEnabled");
            }
        }
        #endregion
    }
    #endregion

    #region RippleDescriptionMetadata Class
    /// <summary>
    /// Provides serialization metadata for the RippleDescription class.
    /// </summary>
    public class RippleDescriptionMetadata
    {
        #region Static data
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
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
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:XRipple";
            metadata["EventSourceRef"] = "(w:EventSource,wf:EventSource)DataRef";
            metadata["RippleColor"] = "Brush";
            metadata["HoverColor"] = "Brush";
            metadata["ActualHoverColor"] = "Brush";
            metadata["ActualRippleColor"] = "Brush";
            metadata["RippleDuration"] = "Number:double";
            metadata["IsDisabled"] = "Boolean";
            metadata["IsCentered"] = "Boolean";
            metadata["IsHoverEnabled"] = "Boolean";
        }

        /// <summary>
        /// Registers the metadata of the RippleDescription type in the specified context.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("Ripple", () => { return new RippleDescription(); });

            context.Register("Ripple", _metadata);
        }
        #endregion
    }
    #endregion

    #region RippleDescription Class
    /// <summary>
    /// The RippleDescriptionModule class provides a description of the 'IgniteUI' module.
    /// </summary>
    [DontObfuscate]
    public class RippleDescriptionModule
    {
        /// <summary>
        /// Register elements from the module
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            RippleDescriptionMetadata.Register(context);
        }
    }

    #endregion

    #region Infragistics Control ScaleLegendModule Class

    /// <summary>
    /// The ScaleLegendDescriptionModule class provides a description of the 'IgniteUI' module.
    /// </summary>
    [DontObfuscate]
    public class ScaleLegendDescriptionModule
    {
        /// <summary>
        /// Register elements from the module
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            ScaleLegendDescriptionMetadata.Register(context);
        }
    }
    #endregion

    #region SectionInformationDescription Class
    /// <summary>
    /// The SectionInformationDescription class provides a description of the the <b>Infragistics.Controls.Charts.SectionInformation</b> class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class SectionInformationDescription : Description
    {
        #region MarshalByValue

        [DontObfuscate]
        static bool __marshalByValue = true;

        [DontObfuscate]
        static string __marshalByValueAlias = "DefaultSectionInformation";

        #endregion

        #region Ctors
        /// <summary>
        /// Instantiates a new instance of the SectionInformationDescription class.
        /// </summary>
        public SectionInformationDescription()
            : base()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the type of the class being described.
        /// </summary>
        public virtual string Type
        {
            get { return "SectionInformation"; }
        }
        #endregion
    }
    #endregion

    #region SectionInformationDescriptionMetadata Class
    /// <summary>
    /// Provides serialization metadata for the SectionInformationDescription class.
    /// </summary>
    public class SectionInformationDescriptionMetadata
    {
        #region Static data
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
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
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__marshalByValue"] = "Boolean";
        }

        /// <summary>
        /// Registers the metadata of the SectionInformationDescription type in the specified context.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("SectionInformation", () => { return new SectionInformationDescription(); });

            context.Register("SectionInformation", _metadata);
        }
        #endregion
    }
    #endregion

    #region SelectAllCheckboxChangedEventArgsDescription Class
    /// <summary>
    /// The SelectAllCheckboxChangedEventArgsDescription class provides a description of the the <b>Infragistics.Controls.DateRangePicker.SelectAllCheckboxChangedEventArgs</b> class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class SelectAllCheckboxChangedEventArgsDescription : Description
    {
        #region Members
        private bool _isChecked;
        #endregion

        #region Ctors
        /// <summary>
        /// Instantiates a new instance of the SelectAllCheckboxChangedEventArgsDescription class.
        /// </summary>
        public SelectAllCheckboxChangedEventArgsDescription()
            : base()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the type of the class being described.
        /// </summary>
        public virtual string Type
        {
            get { return "SelectAllCheckboxChangedEventArgs"; }
        }
        /// <summary>
        /// Gets or sets the value of <b>IsChecked</b>.
        /// </summary>
        [ClientName("isChecked")]
        public bool IsChecked
        {
            get
            {
                return _isChecked;
            }

            set
            {
                _isChecked = value;
                MarkDirty("IsChecked");
            }
        }
        #endregion
    }
    #endregion

    #region SelectAllCheckboxChangedEventArgsDescriptionMetadata Class
    /// <summary>
    /// Provides serialization metadata for the SelectAllCheckboxChangedEventArgsDescription class.
    /// </summary>
    public class SelectAllCheckboxChangedEventArgsDescriptionMetadata
    {
        #region Static data
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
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
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["IsChecked"] = "Boolean";
        }

        /// <summary>
        /// Registers the metadata of the SelectAllCheckboxChangedEventArgsDescription type in the specified context.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("SelectAllCheckboxChangedEventArgs", () => { return new SelectAllCheckboxChangedEventArgsDescription(); });

            context.Register("SelectAllCheckboxChangedEventArgs", _metadata);
        }
        #endregion
    }
    #endregion

    #region SelectedValueChangedEventArgsDescription Class
    /// <summary>
    /// The SelectedValueChangedEventArgsDescription class provides a description of the the <b>Infragistics.Controls.WebDateChooser.SelectedValueChangedEventArgs</b> class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class SelectedValueChangedEventArgsDescription : Description
    {
        #region Members
        private DateTime _oldValue;
        private DateTime _newValue;
        #endregion

        #region Ctors
        /// <summary>
        /// Instantiates a new instance of the SelectedValueChangedEventArgsDescription class.
        /// </summary>
        public SelectedValueChangedEventArgsDescription()
            : base()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the type of the class being described.
        /// </summary>
        public virtual string Type
        {
            get { return "SelectedValueChangedEventArgs"; }
        }
        /// <summary>
        /// Gets or sets the value of <b>OldValue</b>.
        /// </summary>
        [ClientName("oldValue")]
        public DateTime OldValue
        {
            get
            {
                return _oldValue;
            }

            set
            {
                _oldValue = value;
                MarkDirty("OldValue");
            }
        }
        /// <summary>
        /// Gets or sets the value of <b>NewValue</b>.
        /// </summary>
        [ClientName("newValue")]
        public DateTime NewValue
        {
            get
            {
                return _newValue;
            }

            set
            {
                _newValue = value;
                MarkDirty("NewValue");
            }
        }
        
        #endregion
    }
    #endregion

    #region SelectedValueChangedEventArgsDescriptionMetadata Class
    /// <summary>
    /// Provides serialization metadata for the SelectedValueChangedEventArgsDescription class.
    /// </summary>
    public class SelectedValueChangedEventArgsDescriptionMetadata
    {
        #region Static data
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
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
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["OldValue"] = "Date";
            metadata["NewValue"] = "Date";
        }

        /// <summary>
        /// Registers the metadata of the SelectedValueChangedEventArgsDescription type in the specified context.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("SelectedValueChangedEventArgs", () => { return new SelectedValueChangedEventArgsDescription(); });

            context.Register("SelectedValueChangedEventArgs", _metadata);
        }
        #endregion
    }
    #endregion

    #region SeriesLayerDescription Class
    /// <summary>
    /// The SeriesLayerDescription class provides a description of the the <b>Infragistics.Controls.Charts.SeriesLayer</b> class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class SeriesLayerDescription : Description
    {
        #region Members
        private double _zIndex;
        private SeriesLayerPropertyOverlayDescription[] _propertyOverlays;
        #endregion

        #region Ctors
        /// <summary>
        /// Instantiates a new instance of the SeriesLayerDescription class.
        /// </summary>
        public SeriesLayerDescription()
            : base()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the type of the class being described.
        /// </summary>
        public virtual string Type
        {
            get { return "SeriesLayer"; }
        }
        /// <summary>
        /// Gets or sets the value of <b>ZIndex</b>.
        /// </summary>
        [ClientName("zIndex")]
        public double ZIndex
        {
            get
            {
                return _zIndex;
            }

            set
            {
                _zIndex = value;
                MarkDirty("ZIndex");
            }
        }
        /// <summary>
        /// Gets or sets the value of <b>PropertyOverlays</b>.
        /// </summary>
        [ClientName("propertyOverlays")]
        public SeriesLayerPropertyOverlayDescription[] PropertyOverlays
        {
            get
            {
                return _propertyOverlays;
            }

            set
            {
                _propertyOverlays = value;
                MarkDirty("PropertyOverlays");
            }
        }
        #endregion
    }
    #endregion

    #region SeriesLayerDescriptionMetadata Class
    /// <summary>
    /// Provides serialization metadata for the SeriesLayerDescription class.
    /// </summary>
    public class SeriesLayerDescriptionMetadata
    {
        #region Static data
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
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
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["ZIndex"] = "Number:double";
            metadata["PropertyOverlays"] = "Collection:SeriesLayerPropertyOverlay:SeriesLayerPropertyOverlayCollection:SeriesLayerPropertyOverlay";
        }

        /// <summary>
        /// Registers the metadata of the SeriesLayerDescription type in the specified context.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("SeriesLayer", () => { return new SeriesLayerDescription(); });

            context.Register("SeriesLayer", _metadata);
        }
        #endregion
    }
    #endregion

    #region SeriesLayerPropertyOverlayDescription Class
    /// <summary>
    /// The SeriesLayerPropertyOverlayDescription class provides a description of the the <b>Infragistics.Controls.Charts.SeriesLayerPropertyOverlay</b> class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class SeriesLayerPropertyOverlayDescription : Description
    {
        #region Members
        private bool _isSourceOverlay;
        private bool _isAlwaysApplied;
        private string _propertyName;
        private string _currentValuePropertyName;
        private string _valueRef;
        private string _propertyUpdated;
        private string _valueResolving;
        #endregion

        #region Ctors
        /// <summary>
        /// Instantiates a new instance of the SeriesLayerPropertyOverlayDescription class.
        /// </summary>
        public SeriesLayerPropertyOverlayDescription()
            : base()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the type of the class being described.
        /// </summary>
        public virtual string Type
        {
            get { return "SeriesLayerPropertyOverlay"; }
        }
        /// <summary>
        /// Gets or sets the value of <b>IsSourceOverlay</b>.
        /// </summary>
        [ClientName("isSourceOverlay")]
        public bool IsSourceOverlay
        {
            get
            {
                return _isSourceOverlay;
            }

            set
            {
                _isSourceOverlay = value;
                MarkDirty("IsSourceOverlay");
            }
        }
        /// <summary>
        /// Gets or sets the value of <b>IsAlwaysApplied</b>.
        /// </summary>
        [ClientName("isAlwaysApplied")]
        public bool IsAlwaysApplied
        {
            get
            {
                return _isAlwaysApplied;
            }

            set
            {
                _isAlwaysApplied = value;
                MarkDirty("IsAlwaysApplied");
            }
        }
        /// <summary>
        /// Gets or sets the value of <b>PropertyName</b>.
        /// </summary>
        [ClientName("propertyName")]
        public string PropertyName
        {
            get
            {
                return _propertyName;
            }

            set
            {
                _propertyName = value;
                MarkDirty("PropertyName");
            }
        }
        /// <summary>
        /// Gets or sets the value of <b>CurrentValuePropertyName</b>.
        /// </summary>
        [ClientName("currentValuePropertyName")]
        public string CurrentValuePropertyName
        {
            get
            {
                return _currentValuePropertyName;
            }

            set
            {
                _currentValuePropertyName = value;
                MarkDirty("CurrentValuePropertyName");
            }
        }
        /// <summary>
        /// Gets or sets the value of <b>ValueRef</b>.
        /// </summary>
        [ClientName("valueRef")]
        public string ValueRef
        {
            get
            {
                return _valueRef;
            }

            set
            {
                _valueRef = value;
                MarkDirty("ValueRef");
            }
        }
        /// <summary>
        /// Gets or sets the value of <b>PropertyUpdated</b>.
        /// </summary>
        [NativeProperty]
        [ClientName("propertyUpdatedRef")]
        public string PropertyUpdatedRef
        {
            get
            {
                return _propertyUpdated;
            }

            set
            {
                _propertyUpdated = value;
                MarkDirty("PropertyUpdatedRef");
            }
        }
        /// <summary>
        /// Gets or sets the value of <b>ValueResolving</b>.
        /// </summary>
        [NativeProperty]
        [ClientName("valueResolvingRef")]
        public string ValueResolvingRef
        {
            get
            {
                return _valueResolving;
            }

            set
            {
                _valueResolving = value;
                MarkDirty("ValueResolvingRef");
            }
        }
        #endregion
    }
    #endregion

    #region SeriesLayerPropertyOverlayDescriptionMetadata Class
    /// <summary>
    /// Provides serialization metadata for the SeriesLayerPropertyOverlayDescription class.
    /// </summary>
    public class SeriesLayerPropertyOverlayDescriptionMetadata
    {
        #region Static data
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            PropertyUpdatedEventArgsDescriptionMetadata.Register(context);
            SeriesLayerPropertyOverlayValueResolvingEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["IsSourceOverlay"] = "Boolean";
            metadata["IsAlwaysApplied"] = "Boolean";
            metadata["PropertyName"] = "String";
            metadata["CurrentValuePropertyName"] = "String";
            metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
            metadata["PropertyUpdatedRef"] = "EventRef::propertyUpdated";
            metadata["ValueResolvingRef"] = "EventRef::valueResolving";
        }

        /// <summary>
        /// Registers the metadata of the SeriesLayerPropertyOverlayDescription type in the specified context.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("SeriesLayerPropertyOverlay", () => { return new SeriesLayerPropertyOverlayDescription(); });

            context.Register("SeriesLayerPropertyOverlay", _metadata);
        }
        #endregion
    }
    #endregion

    #region SeriesLayerPropertyOverlayValueResolvingEventArgsDescription Class
    /// <summary>
    /// The SeriesLayerPropertyOverlayValueResolvingEventArgsDescription class provides a description of the the <b>Infragistics.Controls.Charts.SeriesLayerPropertyOverlayValueResolvingEventArgs</b> class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class SeriesLayerPropertyOverlayValueResolvingEventArgsDescription : Description
    {
        #region Members
        private string _valueRef;
        #endregion

        #region Ctors
        /// <summary>
        /// Instantiates a new instance of the SeriesLayerPropertyOverlayValueResolvingEventArgsDescription class.
        /// </summary>
        public SeriesLayerPropertyOverlayValueResolvingEventArgsDescription()
            : base()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the type of the class being described.
        /// </summary>
        public virtual string Type
        {
            get { return "SeriesLayerPropertyOverlayValueResolvingEventArgs"; }
        }
        /// <summary>
        /// Gets or sets the value of <b>ValueRef</b>.
        /// </summary>
        [ClientName("valueRef")]
        public string ValueRef
        {
            get
            {
                return _valueRef;
            }

            set
            {
                _valueRef = value;
                MarkDirty("ValueRef");
            }
        }
        #endregion
    }
    #endregion

    #region SeriesLayerPropertyOverlayValueResolvingEventArgsDescriptionMetadata Class
    /// <summary>
    /// Provides serialization metadata for the SeriesLayerPropertyOverlayValueResolvingEventArgsDescription class.
    /// </summary>
    public class SeriesLayerPropertyOverlayValueResolvingEventArgsDescriptionMetadata
    {
        #region Static data
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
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
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
        }

        /// <summary>
        /// Registers the metadata of the SeriesLayerPropertyOverlayValueResolvingEventArgsDescription type in the specified context.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("SeriesLayerPropertyOverlayValueResolvingEventArgs", () => { return new SeriesLayerPropertyOverlayValueResolvingEventArgsDescription(); });

            context.Register("SeriesLayerPropertyOverlayValueResolvingEventArgs", _metadata);
        }
        #endregion
    }
    #endregion

    #region SeriesMatcherDescription Class
    /// <summary>
    /// The SeriesMatcherDescription class provides a description of the the <b>Infragistics.Controls.Charts.SeriesMatcher</b> class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class SeriesMatcherDescription : Description
    {
        #region Members
        private string _name;
        private string _title;
        private int _index;
        private string _memberPathType;
        private string _memberPath;
        #endregion

        #region Ctors
        /// <summary>
        /// Instantiates a new instance of the SeriesMatcherDescription class.
        /// </summary>
        public SeriesMatcherDescription()
            : base()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the type of the class being described.
        /// </summary>
        public virtual string Type
        {
            get { return "SeriesMatcher"; }
        }
        /// <summary>
        /// Gets or sets the value of <b>Name</b>.
        /// </summary>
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
        /// Gets or sets the value of <b>Title</b>.
        /// </summary>
        [ClientName("title")]
        public string Title
        {
            get
            {
                return _title;
            }

            set
            {
                _title = value;
                MarkDirty("Title");
            }
        }
        /// <summary>
        /// Gets or sets the value of <b>Index</b>.
        /// </summary>
        [ClientName("index")]
        public int Index
        {
            get
            {
                return _index;
            }

            set
            {
                _index = value;
                MarkDirty("Index");
            }
        }
        /// <summary>
        /// Gets or sets the value of <b>MemberPathType</b>.
        /// </summary>
        [ClientName("memberPathType")]
        public string MemberPathType
        {
            get
            {
                return _memberPathType;
            }

            set
            {
                _memberPathType = value;
                MarkDirty("MemberPathType");
            }
        }
        /// <summary>
        /// Gets or sets the value of <b>MemberPath</b>.
        /// </summary>
        [ClientName("memberPath")]
        public string MemberPath
        {
            get
            {
                return _memberPath;
            }

            set
            {
                _memberPath = value;
                MarkDirty("MemberPath");
            }
        }
        #endregion
    }
    #endregion

    #region SeriesMatcherDescriptionMetadata Class
    /// <summary>
    /// Provides serialization metadata for the SeriesMatcherDescription class.
    /// </summary>
    public class SeriesMatcherDescriptionMetadata
    {
        #region Static data
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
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
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Name"] = "String";
            metadata["Title"] = "String";
            metadata["Index"] = "Number:int";
            metadata["MemberPathType"] = "String";
            metadata["MemberPath"] = "String";
        }

        /// <summary>
        /// Registers the metadata of the SeriesMatcherDescription type in the specified context.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("SeriesMatcher", () => { return new SeriesMatcherDescription(); });

            context.Register("SeriesMatcher", _metadata);
        }
        #endregion
    }
    #endregion

    #region SeriesViewerManipulationEventArgsDescription Class
    /// <summary>
    /// The SeriesViewerManipulationEventArgsDescription class provides a description of the the <b>Infragistics.Controls.Charts.SeriesViewerManipulationEventArgs</b> class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class SeriesViewerManipulationEventArgsDescription : Description
    {
        #region Members
        private bool _isZoomPan;
        private bool _isDragZoom;
        #endregion

        #region Ctors
        /// <summary>
        /// Instantiates a new instance of the SeriesViewerManipulationEventArgsDescription class.
        /// </summary>
        public SeriesViewerManipulationEventArgsDescription()
            : base()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the type of the class being described.
        /// </summary>
        public virtual string Type
        {
            get { return "SeriesViewerManipulationEventArgs"; }
        }
        /// <summary>
        /// Gets or sets the value of <b>IsZoomPan</b>.
        /// </summary>
        [ClientName("isZoomPan")]
        public bool IsZoomPan
        {
            get
            {
                return _isZoomPan;
            }

            set
            {
                _isZoomPan = value;
                MarkDirty("IsZoomPan");
            }
        }
        /// <summary>
        /// Gets or sets the value of <b>IsDragZoom</b>.
        /// </summary>
        [ClientName("isDragZoom")]
        public bool IsDragZoom
        {
            get
            {
                return _isDragZoom;
            }

            set
            {
                _isDragZoom = value;
                MarkDirty("IsDragZoom");
            }
        }
        #endregion
    }
    #endregion

    #region SeriesViewerManipulationEventArgsDescriptionMetadata Class
    /// <summary>
    /// Provides serialization metadata for the SeriesViewerManipulationEventArgsDescription class.
    /// </summary>
    public class SeriesViewerManipulationEventArgsDescriptionMetadata
    {
        #region Static data
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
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
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["IsZoomPan"] = "Boolean";
            metadata["IsDragZoom"] = "Boolean";
        }

        /// <summary>
        /// Registers the metadata of the SeriesViewerManipulationEventArgsDescription type in the specified context.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("SeriesViewerManipulationEventArgs", () => { return new SeriesViewerManipulationEventArgsDescription(); });

            context.Register("SeriesViewerManipulationEventArgs", _metadata);
        }
        #endregion
    }
    #endregion

    #region SeriesViewerSelectedSeriesItemsChangedEventArgsDescription Class
    /// <summary>
    /// The SeriesViewerSelectedSeriesItemsChangedEventArgsDescription class provides a description of the the <b>Infragistics.Controls.Charts.SeriesViewerSelectedSeriesItemsChangedEventArgs</b> class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class SeriesViewerSelectedSeriesItemsChangedEventArgsDescription : Description
    {
        #region Members
        ChartSelectionDescription[] _oldItems;
        ChartSelectionDescription[] _newItems;
        ChartSelectionDescription[] _currentItems;
        #endregion

        #region Ctors
        /// <summary>
        /// Instantiates a new instance of the SeriesViewerSelectedSeriesItemsChangedEventArgsDescription class.
        /// </summary>
        public SeriesViewerSelectedSeriesItemsChangedEventArgsDescription()
            : base()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the type of the class being described.
        /// </summary>
        public virtual string Type
        {
            get { return "SeriesViewerSelectedSeriesItemsChangedEventArgs"; }
        }
        #endregion
        /// <summary>
        /// Gets or sets the value of <b>OldItems</b>.
        /// </summary>
        [ClientName("oldItems")]
        public ChartSelectionDescription[] OldItems
        {
            get
            {
                return _oldItems;
            }

            set
            {
                _oldItems = value;
                MarkDirty("OldItems");
            }
        }
        /// <summary>
        /// Gets or sets the value of <b>NewItems</b>.
        /// </summary>
        [ClientName("newItems")]
        public ChartSelectionDescription[] NewItems
        {
            get
            {
                return _newItems;
            }

            set
            {
                _newItems = value;
                MarkDirty("NewItems");
            }
        }
        /// <summary>
        /// Gets or sets the value of <b>CurrentItems</b>.
        /// </summary>
        [ClientName("currentItems")]
        public ChartSelectionDescription[] CurrentItems
        {
            get
            {
                return _currentItems;
            }

            set
            {
                _currentItems = value;
                MarkDirty("CurrentItems");
            }
        }
}
    #endregion

    #region SeriesViewerSelectedSeriesItemsChangedEventArgsDescriptionMetadata Class
    /// <summary>
    /// Provides serialization metadata for the SeriesViewerSelectedSeriesItemsChangedEventArgsDescription class.
    /// </summary>
    public class SeriesViewerSelectedSeriesItemsChangedEventArgsDescriptionMetadata
    {
        #region Static data
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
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
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["OldItems"] = "Collection:ChartSelection:ChartSelectedItemCollection:ChartSelection";
            metadata["NewItems"] = "Collection:ChartSelection:ChartSelectedItemCollection:ChartSelection";
            metadata["CurrentItems"] = "Collection:ChartSelection:ChartSelectedItemCollection:ChartSelection";
        }

        /// <summary>
        /// Registers the metadata of the SeriesViewerSelectedSeriesItemsChangedEventArgsDescription type in the specified context.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("SeriesViewerSelectedSeriesItemsChangedEventArgs", () => { return new SeriesViewerSelectedSeriesItemsChangedEventArgsDescription(); });

            context.Register("SeriesViewerSelectedSeriesItemsChangedEventArgs", _metadata);
        }
        #endregion
    }
    #endregion

    #region SeriesViewerSelectedSeriesItemsChangingEventArgsDescription Class
    /// <summary>
    /// The SeriesViewerSelectedSeriesItemsChangingEventArgsDescription class provides a description of the the <b>Infragistics.Controls.Charts.SeriesViewerSelectedSeriesItemsChangingEventArgs</b> class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class SeriesViewerSelectedSeriesItemsChangingEventArgsDescription : SeriesViewerSelectedSeriesItemsChangedEventArgsDescription
    {
        #region Members
        private bool _cancel;
        #endregion

        #region Ctors
        /// <summary>
        /// Instantiates a new instance of the SeriesViewerSelectedSeriesItemsChangingEventArgsDescription class.
        /// </summary>
        public SeriesViewerSelectedSeriesItemsChangingEventArgsDescription()
            : base()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the type of the class being described.
        /// </summary>
        public override string Type
        {
            get { return "SeriesViewerSelectedSeriesItemsChangingEventArgs"; }
        }
        /// <summary>
        /// Gets or sets the value of <b>Cancel</b>.
        /// </summary>
        [ClientName("cancel")]
        public bool Cancel
        {
            get
            {
                return _cancel;
            }

            set
            {
                _cancel = value;
                MarkDirty("Cancel");
            }
        }
        #endregion
}
    #endregion

    #region SeriesViewerSelectedSeriesItemsChangingEventArgsDescriptionMetadata Class
    /// <summary>
    /// Provides serialization metadata for the SeriesViewerSelectedSeriesItemsChangingEventArgsDescription class.
    /// </summary>
    public class SeriesViewerSelectedSeriesItemsChangingEventArgsDescriptionMetadata
    {
        #region Static data
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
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
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            SeriesViewerSelectedSeriesItemsChangedEventArgsDescriptionMetadata.FillMetadata(metadata);
            metadata["Cancel"] = "Boolean";
        }

        /// <summary>
        /// Registers the metadata of the SeriesViewerSelectedSeriesItemsChangingEventArgsDescription type in the specified context.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("SeriesViewerSelectedSeriesItemsChangingEventArgs", () => { return new SeriesViewerSelectedSeriesItemsChangingEventArgsDescription(); });

            context.Register("SeriesViewerSelectedSeriesItemsChangingEventArgs", _metadata);
        }
        #endregion
    }
    #endregion

}
#endregion // Infragistics Namespace
