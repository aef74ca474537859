/*
 * Implements a templated WPF brush editor that keeps one selected brush (none, solid, linear
 * gradient or radial gradient) in step with a color picker, RGB/HSL/CMYK number properties and a
 * multi-thumb slider whose thumbs are the gradient stops. Edits from a mouse drag, a number
 * property or a slider thumb end in CurrentColor, whose callback refreshes the other color formats
 * and then rebuilds SelectedBrush through UpdateBrushFromUI. Assigning SelectedBrush from
 * elsewhere flows the other way, through UpdateUIFromBrush. Paired flags such as
 * _isUpdatingUIFromBrush/_isUpdatingBrushFromUI and _suspendNotifyPropertyChange stop these
 * property callbacks from re-entering one another. Template parts are looked up and wired in
 * OnApplyTemplate, and UpdateUIFromBrush does nothing until that has run. Each slider thumb keeps
 * its stop color in Tag, which the gradient code reads back with a cast.
 */
using Infragistics.Windows.Internal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;


namespace Infragistics.Controls.Editors.Primitives
{
    /// <summary>
    /// Only the expander part is required: OnApplyTemplate throws when it is missing, while the
    /// other lookups simply leave their field null when the template lacks that part.
    /// </summary>
    [TemplatePart(Name = "expander", Type = typeof(System.Windows.Controls.Expander))]
    [TemplatePart(Name = "HueSelector", Type = typeof(System.Windows.Controls.Grid))]
    [TemplatePart(Name = "LightnessSelector", Type = typeof(System.Windows.Controls.Canvas))]
    [TemplatePart(Name = "ShadingCanvas", Type = typeof(System.Windows.Controls.Canvas))]
    [TemplatePart(Name = "HueRectangle", Type = typeof(System.Windows.Shapes.Rectangle))]
    [TemplatePart(Name = "ColorSamplingRectangle", Type = typeof(System.Windows.Shapes.Rectangle))]
    [TemplatePart(Name = "InitialColorRectangle", Type = typeof(System.Windows.Shapes.Rectangle))]
    [TemplatePart(Name = "GradientStopsSlider", Type = typeof(Infragistics.Controls.Editors.XamNumericRangeSlider))]
    [TemplatePart(Name = "ReverseStopsButton", Type = typeof(System.Windows.Controls.Button))]
    [TemplatePart(Name = "BrushResourcesTreeView", Type = typeof(Infragistics.Controls.Editors.Primitives.PropertyGridBrushResourcesTreeViewControl))]
    public class PropertyGridBrushEditorControl
        : Control, System.ComponentModel.INotifyPropertyChanged
    {

        #region Constants

        /// <summary>
        /// Names passed to GetTemplateChild in OnApplyTemplate; each must match both the
        /// TemplatePart attribute above and the x:Name used in the control template, or the part is
        /// silently not found.
        /// </summary>
        private const string Expander_PartName = "expander";
        private const string HueSelectorGrid_PartName = "HueSelector";
        private const string LightnessSelectorCanvas_PartName = "LightnessSelector";
        private const string ShadingCanvas_PartName = "ShadingCanvas";
        private const string HueRectangle_PartName = "HueRectangle";
        private const string ColorSamplingRectangle_PartName = "ColorSamplingRectangle";
        private const string InitialColorRectangle_PartName = "InitialColorRectangle";
        private const string GradientStopsSlider_PartName = "GradientStopsSlider";
        private const string ReverseStopsButton_PartName = "ReverseStopsButton";
        private const string BrushResourcesTreeView_PartName = "BrushResourcesTreeView";

        #endregion //Constants

        #region Member Variables

        /// <summary>
        /// The drop-down host: F4 toggles it, and VerifyDropdownWidth and EditAreaHeight read its
        /// Content.
        /// </summary>
        private Expander _expander;

        private Grid _hueSelectorGrid;
        private Canvas _lightnessSelectorCanvas;
        private Canvas _shadingCanvas;
        private Rectangle _hueRectangle;
        private Rectangle _colorSamplingRectangle;
        private Rectangle _initialColorRectangle;
        /// <summary>
        /// Its thumbs are the gradient stops: a thumb's Value is the stop offset and its Tag holds
        /// the stop Color. UpdateBrushFromUI seeds offsets 0 and 1, and reversing maps each value v
        /// to |v - 1|.
        /// </summary>
        private XamNumericRangeSlider _gradientStopsSlider;
        private Button _reverseStopsButton;
        private PropertyGridBrushResourcesTreeViewControl _brushResourcesTreeView;

        /// <summary>
        /// Drag state for the three mouse surfaces. Each MouseMove handler acts only while its own
        /// flag is set by the matching MouseLeftButtonDown, and each down handler clears one or
        /// both of the other flags.
        /// </summary>
        private bool _shadingMouseDown;
        private bool _hueMouseDown;
        private bool _lightnessSelectorMouseDown;
        /// <summary>
        /// Set while a method writes several color properties in a row. Process*ValueChanged,
        /// SetCurrentColorAndUpdateUI and the CurrentColor callback check it, so those writes don't
        /// start another round of color conversion.
        /// </summary>
        private bool _suspendNotifyPropertyChange;
        /// <summary>
        /// Set during hue and shading drags so H, S and L keep the values computed from the mouse
        /// position: ProcessHSLValueChanged ignores their changes, and SetHSLValuesToCurrentColor
        /// won't overwrite them from the converted color.
        /// </summary>
        private bool _suspendHSLNotify;
        /// <summary>
        /// These two flags guard the two directions of brush synchronization. UpdateUIFromBrush and
        /// UpdateBrushFromUI each return at once while either is set, and the brush-type flag
        /// callbacks skip rebuilding the brush while the UI is being filled from it.
        /// </summary>
        private bool _isUpdatingUIFromBrush;
        private bool _isUpdatingBrushFromUI;
        /// <summary>
        /// The same pairing for copying between slider thumbs and brush stops, in
        /// UpdateBrushGradientStopsFromSlider and UpdateSliderFromBrushGradientStops.
        /// </summary>
        private bool _isUpdatingGradientStopsFromSlider;
        private bool _isUpdatingSliderFromGradientStops;
        /// <summary>
        /// Becomes true in OnApplyTemplate. UpdateUIFromBrush returns early before that, because it
        /// touches template parts such as the slider.
        /// </summary>
        private bool _isTemplateLoaded;
        /// <summary>
        /// While ReverseStopsButton_Click runs, this makes UpdateUIFromBrush set only CurrentColor
        /// from the active thumb and leave InitialColor unchanged.
        /// </summary>
        private bool _isReversingGradientStops;
        /// <summary>
        /// Watches the slider's ActiveThumb property and calls
        /// GradientStopsSlider_ActiveThumbChanged. A new one is made for each applied template, and
        /// the old one is deactivated first.
        /// </summary>
        private PropertyValueTracker _activeThumbPropertyTracker;

        /// <summary>
        /// The color of the last solid brush edited here, restored when switching back to solid.
        /// While it is null, LastSolidColor falls back to InitialLastSolidColor and then to black.
        /// </summary>
        private Color? _lastSolidColor;

        #endregion // Member Variables

        #region Static Variables

        /// <summary>
        /// [ThreadStatic] gives each thread its own cached checkerboard, since an unfrozen WPF
        /// brush can only be used on the thread that created it.
        /// </summary>
        [ThreadStatic()]
        private static Brush s_transparentSampleBrush;

        #endregion // Static Variables

        #region Dependency Properties

        #region AutomaticallyAddSystemBrushResources Property

        /// <summary>
        /// Passed to the brush resources tree view's Initialize call in OnApplyTemplate, so it must
        /// be set before the template is applied to take effect.
        /// </summary>
        internal bool AutomaticallyAddSystemBrushResources { get; set; }

        #endregion // AutomaticallyAddSystemBrushResources Property	

        #region BrushResources Property

        /// <summary>
        /// Handed to the tree view together with AutomaticallyAddSystemBrushResources when the
        /// template is applied. Like that flag, it is read only at that point.
        /// </summary>
        internal List<Infragistics.Controls.Editors.Primitives.PropertyGridBrushResourceItem> BrushResources { get; set; }

        #endregion // BrushResources Property

        #region BrushType

        /// <summary>
        /// Mirrors the kind of SelectedBrush and is assigned by UpdateUIFromBrush. Brush classes
        /// other than solid, linear and radial map to None. The callback only raises
        /// PropertyChanged.
        /// </summary>
        public static readonly DependencyProperty BrushTypeProperty = DependencyProperty.Register("BrushType",
                typeof(BrushType),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata((object)BrushType.None, new PropertyChangedCallback(PropertyGridBrushEditorControl.OnBrushTypePropertyChanged)));

        private static void OnBrushTypePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            ((PropertyGridBrushEditorControl)o).RaisePropertyChanged("BrushType");
        }

        public BrushType BrushType
        {
            get { return (BrushType)this.GetValue(PropertyGridBrushEditorControl.BrushTypeProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.BrushTypeProperty, value); }
        }

        #endregion //BrushType

        #region ColorFormat

        /// <summary>
        /// Defaults to RGB. The callback only forwards the change to INotifyPropertyChanged
        /// listeners.
        /// </summary>
        public static readonly DependencyProperty ColorFormatProperty = DependencyProperty.Register("ColorFormat",
                typeof(ColorFormat),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata((object)ColorFormat.RGB, new PropertyChangedCallback(PropertyGridBrushEditorControl.OnColorFormatPropertyChanged)));

        private static void OnColorFormatPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            ((PropertyGridBrushEditorControl)o).RaisePropertyChanged("ColorFormat");
        }

        public ColorFormat ColorFormat
        {
            get { return (ColorFormat)this.GetValue(PropertyGridBrushEditorControl.ColorFormatProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.ColorFormatProperty, value); }
        }

        #endregion //ColorFormat

        #region Alpha

        /// <summary>
        /// Alpha, Red, Green and Blue are byte channels (0 to 255). Outside a suspension, a change
        /// to any one of them rebuilds CurrentColor from all four through ProcessRGBValueChanged.
        /// </summary>
        public static readonly DependencyProperty AlphaProperty = DependencyProperty.Register("Alpha",
                typeof(byte),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(new PropertyChangedCallback(AlphaChanged)));

        public byte Alpha
        {
            get { return (byte)this.GetValue(PropertyGridBrushEditorControl.AlphaProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.AlphaProperty, value); }
        }

        /// <summary>
        /// The notification goes out first and then the color is rebuilt. When a batch writer holds
        /// _suspendNotifyPropertyChange, ProcessRGBValueChanged returns without touching
        /// CurrentColor.
        /// </summary>
        private static void AlphaChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PropertyGridBrushEditorControl editor = (PropertyGridBrushEditorControl)obj;

            editor.RaisePropertyChanged("Alpha");
            editor.ProcessRGBValueChanged();
        }

        #endregion //Alpha

        #region Red

        public static readonly DependencyProperty RedProperty = DependencyProperty.Register("Red",
                typeof(byte),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(new PropertyChangedCallback(RedChanged)));

        public byte Red
        {
            get { return (byte)this.GetValue(PropertyGridBrushEditorControl.RedProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.RedProperty, value); }
        }

        private static void RedChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PropertyGridBrushEditorControl editor = (PropertyGridBrushEditorControl)obj;

            editor.RaisePropertyChanged("Red");
            editor.ProcessRGBValueChanged();
        }

        #endregion //Red

        #region Blue

        public static readonly DependencyProperty BlueProperty = DependencyProperty.Register("Blue",
                typeof(byte),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(new PropertyChangedCallback(BlueChanged)));

        public byte Blue
        {
            get { return (byte)this.GetValue(PropertyGridBrushEditorControl.BlueProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.BlueProperty, value); }
        }

        private static void BlueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PropertyGridBrushEditorControl editor = (PropertyGridBrushEditorControl)obj;

            editor.RaisePropertyChanged("Blue");
            editor.ProcessRGBValueChanged();
        }

        #endregion //Blue

        #region Green

        public static readonly DependencyProperty GreenProperty = DependencyProperty.Register("Green",
                typeof(byte),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(new PropertyChangedCallback(GreenChanged)));

        public byte Green
        {
            get { return (byte)this.GetValue(PropertyGridBrushEditorControl.GreenProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.GreenProperty, value); }
        }

        private static void GreenChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PropertyGridBrushEditorControl editor = (PropertyGridBrushEditorControl)obj;

            editor.RaisePropertyChanged("Green");
            editor.ProcessRGBValueChanged();
        }

        #endregion //Green

        #region H

        /// <summary>
        /// Hue on a 0 to 360 scale, as checked in HChanged and used by SetHueSelector and the hue
        /// drag (H = y / height * 360).
        /// </summary>
        public static readonly DependencyProperty HProperty = DependencyProperty.Register("H",
                typeof(double),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(new PropertyChangedCallback(HChanged)));

        public double H
        {
            get { return (double)this.GetValue(PropertyGridBrushEditorControl.HProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.HProperty, value); }
        }

        /// <summary>
        /// RangeCheck only warns: an out-of-range hue stays in the property, and
        /// ProcessHSLValueChanged still runs with it.
        /// </summary>
        private static void HChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PropertyGridBrushEditorControl editor = (PropertyGridBrushEditorControl)obj;

            editor.RangeCheck(0, 360, "LE_BrushRangeErrorMessage_Hue", (double)e.NewValue);
            editor.RaisePropertyChanged("H");
            editor.ProcessHSLValueChanged();
        }

        #endregion //H

        #region S

        /// <summary>
        /// Saturation on a 0 to 100 scale. The shading drag stores it as a clamped fraction times
        /// 100.
        /// </summary>
        public static readonly DependencyProperty SProperty = DependencyProperty.Register("S",
                typeof(double),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(new PropertyChangedCallback(SChanged)));

        public double S
        {
            get { return (double)this.GetValue(PropertyGridBrushEditorControl.SProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.SProperty, value); }
        }

        /// <summary>
        /// Unlike the RGB callbacks, this path also skips the conversion while _suspendHSLNotify is
        /// set, which the mouse drags use to write S directly.
        /// </summary>
        private static void SChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PropertyGridBrushEditorControl editor = (PropertyGridBrushEditorControl)obj;

            editor.RangeCheck(0, 100, "LE_BrushRangeErrorMessage_Saturation", (double)e.NewValue);
            editor.RaisePropertyChanged("S");
            editor.ProcessHSLValueChanged();
        }

        #endregion //S

        #region L

        /// <summary>
        /// Lightness on a 0 to 100 scale, written by the shading drag the same way as S.
        /// </summary>
        public static readonly DependencyProperty LProperty = DependencyProperty.Register("L",
                typeof(double),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(new PropertyChangedCallback(LChanged)));

        public double L
        {
            get { return (double)this.GetValue(PropertyGridBrushEditorControl.LProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.LProperty, value); }
        }

        private static void LChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PropertyGridBrushEditorControl editor = (PropertyGridBrushEditorControl)obj;

            editor.RangeCheck(0, 100, "LE_BrushRangeErrorMessage_Lightness", (double)e.NewValue);
            editor.RaisePropertyChanged("L");
            editor.ProcessHSLValueChanged();
        }

        #endregion //L

        #region C

        /// <summary>
        /// Cyan; with M, Y and K below, these are the CMYK channels on a 0 to 100 scale. Each
        /// change rebuilds CurrentColor through ProcessCMYKValueChanged.
        /// </summary>
        public static readonly DependencyProperty CProperty = DependencyProperty.Register("C",
                typeof(double),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(new PropertyChangedCallback(CChanged)));

        public double C
        {
            get { return (double)this.GetValue(PropertyGridBrushEditorControl.CProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.CProperty, value); }
        }

        /// <summary>
        /// Each CMYK callback range-checks, notifies and then converts. Because the conversion
        /// reads all four channels, a caller that sets C, M, Y and K one after another without
        /// suspension would convert three half-updated colors along the way.
        /// </summary>
        private static void CChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PropertyGridBrushEditorControl editor = (PropertyGridBrushEditorControl)obj;

            editor.RangeCheck(0, 100, "LE_BrushRangeErrorMessage_Cyan", (double)e.NewValue);
            editor.RaisePropertyChanged("C");
            editor.ProcessCMYKValueChanged();
        }

        #endregion //C

        #region M

        public static readonly DependencyProperty MProperty = DependencyProperty.Register("M",
                typeof(double),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(new PropertyChangedCallback(MChanged)));

        public double M
        {
            get { return (double)this.GetValue(PropertyGridBrushEditorControl.MProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.MProperty, value); }
        }

        private static void MChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PropertyGridBrushEditorControl editor = (PropertyGridBrushEditorControl)obj;

            editor.RangeCheck(0, 100, "LE_BrushRangeErrorMessage_Magenta", (double)e.NewValue);
            editor.RaisePropertyChanged("M");
            editor.ProcessCMYKValueChanged();
        }

        #endregion //M

        #region Y

        public static readonly DependencyProperty YProperty = DependencyProperty.Register("Y",
                typeof(double),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(new PropertyChangedCallback(YChanged)));

        public double Y
        {
            get { return (double)this.GetValue(PropertyGridBrushEditorControl.YProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.YProperty, value); }
        }

        private static void YChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PropertyGridBrushEditorControl editor = (PropertyGridBrushEditorControl)obj;

            editor.RangeCheck(0, 100, "LE_BrushRangeErrorMessage_Yellow", (double)e.NewValue);
            editor.RaisePropertyChanged("Y");
            editor.ProcessCMYKValueChanged();
        }

        #endregion //Y

        #region K

        public static readonly DependencyProperty KProperty = DependencyProperty.Register("K",
                typeof(double),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(new PropertyChangedCallback(KChanged)));

        public double K
        {
            get { return (double)this.GetValue(PropertyGridBrushEditorControl.KProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.KProperty, value); }
        }

        private static void KChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PropertyGridBrushEditorControl editor = (PropertyGridBrushEditorControl)obj;

            editor.RangeCheck(0, 100, "LE_BrushRangeErrorMessage_Black", (double)e.NewValue);
            editor.RaisePropertyChanged("K");
            editor.ProcessCMYKValueChanged();
        }

        #endregion //K

        #region ColorSamplingAreaVisibility

        /// <summary>
        /// Switched to Visible for solid and gradient brushes, and to Hidden for a null brush or
        /// while a brush resource is being chosen.
        /// </summary>
        public static readonly DependencyProperty ColorSamplingAreaVisibilityProperty = DependencyProperty.Register("ColorSamplingAreaVisibility",
                typeof(Visibility),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(KnownBoxes.VisibilityVisibleBox, new PropertyChangedCallback(PropertyGridBrushEditorControl.OnColorSamplingAreaVisibilityPropertyChanged)));

        private static void OnColorSamplingAreaVisibilityPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            ((PropertyGridBrushEditorControl)o).RaisePropertyChanged("ColorSamplingAreaVisibility");
        }

        public Visibility ColorSamplingAreaVisibility
        {
            get { return (Visibility)this.GetValue(PropertyGridBrushEditorControl.ColorSamplingAreaVisibilityProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.ColorSamplingAreaVisibilityProperty, value); }
        }

        #endregion //ColorSamplingAreaVisibility

        #region CurrentColor

        /// <summary>
        /// The color being edited; number properties, mouse drags, the initial-color swatch and
        /// slider thumbs all write to it, and its callback drives the brush.
        /// </summary>
        public static readonly DependencyProperty CurrentColorProperty = DependencyProperty.Register("CurrentColor",
                typeof(Color),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata((object)Colors.Transparent, new PropertyChangedCallback(PropertyGridBrushEditorControl.OnCurrentColorPropertyChanged)));

        /// <summary>
        /// Raises its notification, then (unless suspended) refreshes all three color formats and
        /// pushes the color into the brush. For a gradient it goes into the active stop; otherwise
        /// the brush is rebuilt.
        /// </summary>
        private static void OnCurrentColorPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            PropertyGridBrushEditorControl editor = o as PropertyGridBrushEditorControl;

            editor.RaisePropertyChanged("CurrentColor");

            // When a caller already holds the suspension, only the notification above runs. This
            // is how batch updates set CurrentColor without re-entering the conversions.
            if (editor._suspendNotifyPropertyChange == false)
            {
                // Setting the flag before the format refresh means the C/M/Y/K, H/S/L and R/G/B
                // assignments below don't come back through their Process*ValueChanged methods.
                editor._suspendNotifyPropertyChange = true;

                try
                {
                    editor.SetCMYKValuesToCurrentColor();
                    editor.SetHSLValuesToCurrentColor();
                    editor.SetRGBValuesToCurrentColor();

                    // When the UI is being filled from SelectedBrush, the brush is the source and
                    // must not be rebuilt from this color.
                    if (editor._isUpdatingUIFromBrush == false)
                    {
                        // UpdateActiveGradientStopFromCurrentColor writes the color into the
                        // active thumb and rebuilds the gradient. UpdateBrushFromUI makes a new
                        // SolidColorBrush, or sets SelectedBrush to null for a null brush.
                        if (editor.IsGradientBrush)
                        {
                            editor.UpdateActiveGradientStopFromCurrentColor();
                        }
                        else
                        {
                            editor.UpdateBrushFromUI();
                        }

                        // Only a color edited while the solid editor is active is remembered.
                        // Gradient stop colors therefore don't replace the solid color that
                        // OnIsSolidColorBrushPropertyChanged restores later.
                        if (editor.IsSolidColorBrush && editor.IsGradientBrush == false)
                        {
                            editor._lastSolidColor = (Color)e.NewValue;
                        }
                    }
                }
                finally
                {
                    editor._suspendNotifyPropertyChange = false;
                }
            }
        }

        public Color CurrentColor
        {
            get { return (Color)this.GetValue(PropertyGridBrushEditorControl.CurrentColorProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.CurrentColorProperty, value); }
        }

        #endregion //CurrentColor

        #region GradientBrushButtonVisibility

        public static readonly DependencyProperty GradientBrushButtonVisibilityProperty = DependencyProperty.Register("GradientBrushButtonVisibility",
                typeof(Visibility),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(KnownBoxes.VisibilityVisibleBox, new PropertyChangedCallback(PropertyGridBrushEditorControl.OnGradientBrushButtonVisibilityPropertyChanged)));

        private static void OnGradientBrushButtonVisibilityPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            ((PropertyGridBrushEditorControl)o).RaisePropertyChanged("GradientBrushButtonVisibility");
        }

        public Visibility GradientBrushButtonVisibility
        {
            get { return (Visibility)this.GetValue(PropertyGridBrushEditorControl.GradientBrushButtonVisibilityProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.GradientBrushButtonVisibilityProperty, value); }
        }

        #endregion //GradientBrushButtonVisibility

        #region InitialColor

        /// <summary>
        /// The color shown in the initial-color swatch; assigning it also resets CurrentColor to
        /// it.
        /// </summary>
        public static readonly DependencyProperty InitialColorProperty = DependencyProperty.Register("InitialColor",
                typeof(Color),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata((object)Colors.Transparent, new PropertyChangedCallback(PropertyGridBrushEditorControl.OnInitialColorPropertyChanged)));

        private static void OnInitialColorPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            PropertyGridBrushEditorControl editor = o as PropertyGridBrushEditorControl;

            editor.RaisePropertyChanged("InitialColor");

            // Setting CurrentColor runs the full CurrentColor pipeline unless a caller holds the
            // suspension. The hue, sampling and shading selectors are then moved to the new color.
            editor.CurrentColor = editor.InitialColor;
            var hsl = HSL.FromColor(editor.CurrentColor);
            editor.UpdateColorSelectionAreas();
            editor.SetHueSelector(hsl.H);
        }

        public Color InitialColor
        {
            get { return (Color)this.GetValue(PropertyGridBrushEditorControl.InitialColorProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.InitialColorProperty, value); }
        }
        #endregion //InitialColor

        #region IsExpanded
        /// <summary>
        /// Read by DropDownHeight and EditAreaHeight to decide whether the drop-down takes up any
        /// height.
        /// </summary>
        public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register("IsExpanded",
                typeof(bool),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(KnownBoxes.FalseBox, new PropertyChangedCallback(PropertyGridBrushEditorControl.OnIsExpandedPropertyChanged)));


        private static void OnIsExpandedPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
        }

        public bool IsExpanded
        {
            get { return (bool)this.GetValue(PropertyGridBrushEditorControl.IsExpandedProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.IsExpandedProperty, value); }
        }

        #endregion //IsExpanded

        #region IsGradientBrush

        /// <summary>
        /// True for both linear and radial brushes. IsLinearGradientBrush and IsRadialGradientBrush
        /// choose between them when the brush is built.
        /// </summary>
        public static readonly DependencyProperty IsGradientBrushProperty = DependencyProperty.Register("IsGradientBrush",
                typeof(bool),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(KnownBoxes.FalseBox, new PropertyChangedCallback(PropertyGridBrushEditorControl.OnIsGradientBrushPropertyChanged)));

        private static void OnIsGradientBrushPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            PropertyGridBrushEditorControl editor = o as PropertyGridBrushEditorControl;

            editor.RaisePropertyChanged("IsGradientBrush");

            // Turning gradient on shows the sample area and the checkerboard preview. Turning it
            // off leaves both visibilities to whichever other type flag becomes true.
            if ((bool)e.NewValue)
            {
                editor.ColorSamplingAreaVisibility = Visibility.Visible;
                editor.TransparentPreviewBrushVisibility = Visibility.Visible;
            }

            // A user-driven switch: rebuild the brush, which seeds a black stop at 0 and an active
            // white stop at 1 if the slider has no thumbs, then pick up the active stop's color.
            if (editor._isUpdatingUIFromBrush == false)
            {
                editor.UpdateBrushFromUI();

                // If we were just switching to a gradient brush, try and select a thumb and update our current color.
                if ((bool)e.NewValue)
                {
                    // If no thumb is active, the first one becomes active. Assigning InitialColor
                    // from its Tag then moves CurrentColor and the selectors to that stop's color.
                    if (editor._gradientStopsSlider.ActiveThumb == null && editor._gradientStopsSlider.Thumbs.Count > 0)
                        editor._gradientStopsSlider.ActiveThumb = editor._gradientStopsSlider.Thumbs[0];

                    if (editor._gradientStopsSlider.ActiveThumb != null)
                        editor.InitialColor = (Color)editor._gradientStopsSlider.ActiveThumb.Tag;
                }
            }
        }

        public bool IsGradientBrush
        {
            get { return (bool)this.GetValue(PropertyGridBrushEditorControl.IsGradientBrushProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.IsGradientBrushProperty, value); }
        }

        #endregion //IsGradientBrush

        #region IsHorizontalLinearGradientBrush

        /// <summary>
        /// Defaults to true. When true, UpdateBrushFromUI builds a linear brush running from (0,0)
        /// to (1,0); when false, from (0,0) to (0,1). UpdateUIFromBrush sets it only for an exact
        /// horizontal span.
        /// </summary>
        public static readonly DependencyProperty IsHorizontalLinearGradientBrushProperty = DependencyProperty.Register("IsHorizontalLinearGradientBrush",
                typeof(bool),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(KnownBoxes.TrueBox, new PropertyChangedCallback(PropertyGridBrushEditorControl.OnIsHorizontalLinearGradientBrushPropertyChanged)));

        private static void OnIsHorizontalLinearGradientBrushPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            PropertyGridBrushEditorControl pgBrushControl = o as PropertyGridBrushEditorControl;

            pgBrushControl.RaisePropertyChanged("IsHorizontalLinearGradientBrush");

            if (pgBrushControl._isUpdatingUIFromBrush == false)
            {
                pgBrushControl.UpdateBrushFromUI();
            }
        }

        public bool IsHorizontalLinearGradientBrush
        {
            get { return (bool)this.GetValue(PropertyGridBrushEditorControl.IsHorizontalLinearGradientBrushProperty); }

            set { this.SetValue(PropertyGridBrushEditorControl.IsHorizontalLinearGradientBrushProperty, value); }
        }

        #endregion //IsHorizontalLinearGradientBrush

        #region IsLinearGradientBrush

        /// <summary>
        /// Defaults to true. UpdateBrushFromUI uses it to choose a LinearGradientBrush over a
        /// RadialGradientBrush once IsGradientBrush is set.
        /// </summary>
        public static readonly DependencyProperty IsLinearGradientBrushProperty = DependencyProperty.Register("IsLinearGradientBrush",
                typeof(bool),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(KnownBoxes.TrueBox, new PropertyChangedCallback(PropertyGridBrushEditorControl.OnIsLinearGradientBrushPropertyChanged)));

        private static void OnIsLinearGradientBrushPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            PropertyGridBrushEditorControl pgBrushControl = o as PropertyGridBrushEditorControl;

            pgBrushControl.RaisePropertyChanged("IsLinearGradientBrush");

            if (pgBrushControl._isUpdatingUIFromBrush == false)
            {
                pgBrushControl.UpdateBrushFromUI();
            }
        }

        public bool IsLinearGradientBrush
        {
            get { return (bool)this.GetValue(PropertyGridBrushEditorControl.IsLinearGradientBrushProperty); }

            set { this.SetValue(PropertyGridBrushEditorControl.IsLinearGradientBrushProperty, value); }
        }

        #endregion //IsLinearGradientBrush

        #region IsNullBrush

        /// <summary>
        /// When set, UpdateBrushFromUI makes SelectedBrush null.
        /// </summary>
        public static readonly DependencyProperty IsNullBrushProperty = DependencyProperty.Register("IsNullBrush",
                typeof(bool),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(KnownBoxes.FalseBox, new PropertyChangedCallback(PropertyGridBrushEditorControl.OnIsNullBrushPropertyChanged)));

        private static void OnIsNullBrushPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            PropertyGridBrushEditorControl pgBrushControl = o as PropertyGridBrushEditorControl;

            pgBrushControl.RaisePropertyChanged("IsNullBrush");

            // A null brush has no color to sample or preview, so both areas are hidden.
            if ((bool)e.NewValue)
            {
                pgBrushControl.ColorSamplingAreaVisibility = Visibility.Hidden;
                pgBrushControl.TransparentPreviewBrushVisibility = Visibility.Hidden;
            }

            if (pgBrushControl._isUpdatingUIFromBrush == false)
            {
                pgBrushControl.UpdateBrushFromUI();
            }
        }

        public bool IsNullBrush
        {
            get { return (bool)this.GetValue(PropertyGridBrushEditorControl.IsNullBrushProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.IsNullBrushProperty, value); }
        }

        #endregion //IsNullBrush

        #region IsRadialGradientBrush

        /// <summary>
        /// When set without IsLinearGradientBrush, UpdateBrushFromUI builds a RadialGradientBrush
        /// from the slider thumbs.
        /// </summary>
        public static readonly DependencyProperty IsRadialGradientBrushProperty = DependencyProperty.Register("IsRadialGradientBrush",
                typeof(bool),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(KnownBoxes.FalseBox, new PropertyChangedCallback(PropertyGridBrushEditorControl.OnIsRadialGradientBrushPropertyChanged)));

        private static void OnIsRadialGradientBrushPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            PropertyGridBrushEditorControl pgBrushControl = o as PropertyGridBrushEditorControl;

            pgBrushControl.RaisePropertyChanged("IsRadialGradientBrush");

            if (pgBrushControl._isUpdatingUIFromBrush == false)
            {
                pgBrushControl.UpdateBrushFromUI();
            }
        }

        public bool IsRadialGradientBrush
        {
            get { return (bool)this.GetValue(PropertyGridBrushEditorControl.IsRadialGradientBrushProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.IsRadialGradientBrushProperty, value); }
        }

        #endregion //IsRadialGradientBrush

        #region IsSelectingBrushResource

        /// <summary>
        /// True while the tree view of brush resources is in use instead of the color editors.
        /// </summary>
        public static readonly DependencyProperty IsSelectingBrushResourceProperty = DependencyProperty.Register("IsSelectingBrushResource",
                typeof(bool),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(KnownBoxes.FalseBox, new PropertyChangedCallback(PropertyGridBrushEditorControl.OnIsSelectingBrushResourcePropertyChanged)));

        private static void OnIsSelectingBrushResourcePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            PropertyGridBrushEditorControl pgBrushControl = o as PropertyGridBrushEditorControl;

            pgBrushControl.RaisePropertyChanged("IsSelectingBrushResource");

            // Entering resource selection hides the sample and preview and clears the tree view's
            // previous selection. Leaving it re-reads SelectedBrush, so the type flags catch up;
            // UpdateUIFromBrush leaves them untouched during selection.
            if ((bool)e.NewValue)
            {
                pgBrushControl.ColorSamplingAreaVisibility = Visibility.Hidden;
                pgBrushControl.TransparentPreviewBrushVisibility = Visibility.Hidden;
                pgBrushControl._brushResourcesTreeView.ClearTreeViewSelection();
            }
            else
            {
                pgBrushControl.UpdateUIFromBrush();
            }
        }

        public bool IsSelectingBrushResource
        {
            get { return (bool)this.GetValue(PropertyGridBrushEditorControl.IsSelectingBrushResourceProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.IsSelectingBrushResourceProperty, value); }
        }

        #endregion //IsSelectingBrushResource

        #region IsSolidColorBrush

        /// <summary>
        /// Set by UpdateUIFromBrush for a SolidColorBrush, or by a user switching the brush type.
        /// </summary>
        public static readonly DependencyProperty IsSolidColorBrushProperty = DependencyProperty.Register("IsSolidColorBrush",
                typeof(bool),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(KnownBoxes.FalseBox, new PropertyChangedCallback(PropertyGridBrushEditorControl.OnIsSolidColorBrushPropertyChanged)));

        private static void OnIsSolidColorBrushPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            PropertyGridBrushEditorControl pgBrushControl = o as PropertyGridBrushEditorControl;

            pgBrushControl.RaisePropertyChanged("IsSolidColorBrush");

            if ((bool)e.NewValue)
            {
                pgBrushControl.ColorSamplingAreaVisibility = Visibility.Visible;
                pgBrushControl.TransparentPreviewBrushVisibility = Visibility.Visible;
            }

            if (pgBrushControl._isUpdatingUIFromBrush == false)
            {
                pgBrushControl.UpdateBrushFromUI();

                // When swiching, we should preserve the solid we had.
                //
                if ((bool)e.NewValue)
                {
                    // The suspension makes the CurrentColor callback only notify, so restoring
                    // LastSolidColor neither rebuilds the brush nor records the color again. The
                    // InitialColor callback then reapplies it to CurrentColor and moves the
                    // selectors.
                    pgBrushControl._suspendNotifyPropertyChange = true;
                    try
                    {
                        // Retain the data about the solid color we had when switching from solid to gradient and back.
                        //
                        pgBrushControl.CurrentColor = pgBrushControl.LastSolidColor;
                        pgBrushControl.InitialColor = pgBrushControl.LastSolidColor;
                    }
                    finally
                    {
                        pgBrushControl._suspendNotifyPropertyChange = false;
                    }
                }
            }
        }

        public bool IsSolidColorBrush
        {
            get { return (bool)this.GetValue(PropertyGridBrushEditorControl.IsSolidColorBrushProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.IsSolidColorBrushProperty, value); }
        }

        #endregion //IsSolidColorBrush

        #region IsVerticalLinearGradientBrush

        /// <summary>
        /// Set by UpdateUIFromBrush from the brush's start and end points. UpdateBrushFromUI reads
        /// only IsHorizontalLinearGradientBrush to choose a direction.
        /// </summary>
        public static readonly DependencyProperty IsVerticalLinearGradientBrushProperty = DependencyProperty.Register("IsVerticalLinearGradientBrush",
                typeof(bool),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(KnownBoxes.FalseBox, new PropertyChangedCallback(PropertyGridBrushEditorControl.OnIsVerticalLinearGradientBrushPropertyChanged)));

        private static void OnIsVerticalLinearGradientBrushPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            PropertyGridBrushEditorControl pgBrushControl = o as PropertyGridBrushEditorControl;

            pgBrushControl.RaisePropertyChanged("IsVerticalLinearGradientBrush");

            if (pgBrushControl._isUpdatingUIFromBrush == false)
            {
                pgBrushControl.UpdateBrushFromUI();
            }
        }

        public bool IsVerticalLinearGradientBrush
        {
            get { return (bool)this.GetValue(PropertyGridBrushEditorControl.IsVerticalLinearGradientBrushProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.IsVerticalLinearGradientBrushProperty, value); }
        }

        #endregion //IsVerticalLinearGradientBrush

        #region SelectedBrush

        /// <summary>
        /// The brush being edited, and the result of every edit. The control replaces it with a new
        /// brush object rather than mutating it, except where slider stops are written into an
        /// existing gradient's stops.
        /// </summary>
        public static readonly DependencyProperty SelectedBrushProperty = DependencyProperty.Register("SelectedBrush",
                typeof(Brush),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(null, new PropertyChangedCallback(PropertyGridBrushEditorControl.OnSelectedBrushPropertyChanged)));

        private static void OnSelectedBrushPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            PropertyGridBrushEditorControl pgBrushControl = o as PropertyGridBrushEditorControl;

            pgBrushControl.RaisePropertyChanged("SelectedBrush");

            // Brushes this control builds arrive while _isUpdatingBrushFromUI is set, so they
            // don't re-enter the UI. Any other assignment, such as a chosen brush resource,
            // reloads the editors from the brush.
            if (pgBrushControl._isUpdatingBrushFromUI == false)
            {
                pgBrushControl.UpdateUIFromBrush();
            }

            // The slider background follows every change, including brushes built here, so its
            // sample gradient always matches the current stops.
            pgBrushControl.UpdateSliderBackgroundWithSampleGradient();
        }

        public Brush SelectedBrush
        {
            get { return (Brush)this.GetValue(PropertyGridBrushEditorControl.SelectedBrushProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.SelectedBrushProperty, value); }
        }

        #endregion //SelectedBrush

        #region SelectBrushResourceButtonVisibility

        /// <summary>
        /// The callback only raises PropertyChanged; nothing else in this class reacts to it.
        /// </summary>
        public static readonly DependencyProperty SelectBrushResourceButtonVisibilityProperty = DependencyProperty.Register("SelectBrushResourceButtonVisibility",
                typeof(Visibility),
                typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(KnownBoxes.VisibilityVisibleBox, new PropertyChangedCallback(PropertyGridBrushEditorControl.OnSelectBrushResourceButtonVisibilityPropertyChanged)));

        private static void OnSelectBrushResourceButtonVisibilityPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            ((PropertyGridBrushEditorControl)o).RaisePropertyChanged("SelectBrushResourceButtonVisibility");
        }

        public Visibility SelectBrushResourceButtonVisibility
        {
            get { return (Visibility)this.GetValue(PropertyGridBrushEditorControl.SelectBrushResourceButtonVisibilityProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.SelectBrushResourceButtonVisibilityProperty, value); }
        }

        #endregion //SelectBrushResourceButtonVisibility

        #region TransparentPreviewBrush

        /// <summary>
        /// Returns the per-thread cached checkerboard brush. It has no setter or change
        /// notification, so bindings read it once.
        /// </summary>
        public Brush TransparentPreviewBrush
        {
            get { return PropertyGridBrushEditorControl.TransparentSampleBrush; }
        }

        #endregion //TransparentPreviewBrush	

        #region TransparentPreviewBrushVisibility

        /// <summary>
        /// Toggled alongside ColorSamplingAreaVisibility by the brush-type and resource-selection
        /// callbacks, and set to Visible when a brush resource is chosen.
        /// </summary>
        public static readonly DependencyProperty TransparentPreviewBrushVisibilityProperty = DependencyProperty.Register("TransparentPreviewBrushVisibility",
                                    typeof(Visibility),
                                    typeof(PropertyGridBrushEditorControl),
                new PropertyMetadata(KnownBoxes.VisibilityVisibleBox, new PropertyChangedCallback(PropertyGridBrushEditorControl.OnTransparentPreviewBrushVisibilityPropertyChanged)));

        private static void OnTransparentPreviewBrushVisibilityPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            ((PropertyGridBrushEditorControl)o).RaisePropertyChanged("TransparentPreviewBrushVisibility");
        }

        public Visibility TransparentPreviewBrushVisibility
        {
            get { return (Visibility)this.GetValue(PropertyGridBrushEditorControl.TransparentPreviewBrushVisibilityProperty); }
            set { this.SetValue(PropertyGridBrushEditorControl.TransparentPreviewBrushVisibilityProperty, value); }
        }

        #endregion //TransparentPreviewBrushVisibility	

        #region UseAllAvailableWidthForDropdown

        /// <summary>
        /// An attached flag read from the PropertyGrid that owns the DataContext item.
        /// VerifyDropdownWidth does nothing unless it is true there.
        /// </summary>
        public static readonly DependencyProperty UseAllAvailableWidthForDropdownProperty =
            DependencyProperty.RegisterAttached("UseAllAvailableWidthForDropdown", typeof(bool), typeof(PropertyGridBrushEditorControl),
            new PropertyMetadata(KnownBoxes.FalseBox));

        public static bool GetUseAllAvailableWidthForDropdown(DependencyObject obj)
        {
            return (bool)obj.GetValue(UseAllAvailableWidthForDropdownProperty);
        }

        public static void SetUseAllAvailableWidthForDropdown(DependencyObject obj, bool value)
        {
            obj.SetValue(UseAllAvailableWidthForDropdownProperty, value);
        }

        #endregion // UseAllAvailableWidthForDropdown
        #endregion //Dependency Properties

        #region Type
        /// <summary>
        /// Points the default style key at this type, so the theme's style and template for
        /// PropertyGridBrushEditorControl apply.
        /// </summary>
        static PropertyGridBrushEditorControl()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(PropertyGridBrushEditorControl), new FrameworkPropertyMetadata(typeof(PropertyGridBrushEditorControl)));
        }
        #endregion //Type

        #region Constructors

        /// <summary>
        /// Internal, so instances are created only inside this assembly.
        /// </summary>
        internal PropertyGridBrushEditorControl()
            : base()
        {
        }

        #endregion //Constructors

        #region Methods

        #region Public Methods

        #region Base Overrides

        #region OnApplyTemplate

        /// <summary>
        /// Detaches handlers from any previous parts, fetches the new parts and wires them, then
        /// fills the editors from InitialColor and SelectedBrush under suspension. The template can
        /// be applied more than once, which is why the unhooking comes first.
        /// </summary>
        public override void OnApplyTemplate()
        {
            #region Unhook Old Part Events

            // Removing handlers from the old elements keeps a reapplied template from leaving them
            // attached to discarded parts, which would still fire into this control.
            if (_hueRectangle != null)
            {
                _hueRectangle.MouseLeftButtonDown -= new System.Windows.Input.MouseButtonEventHandler(HueRectangle_MouseLeftButtonDown);
                _hueRectangle.MouseLeftButtonUp -= new System.Windows.Input.MouseButtonEventHandler(HueRectangle_MouseLeftButtonUp);
                _hueRectangle.MouseMove -= new System.Windows.Input.MouseEventHandler(HueRectangle_MouseMove);
            }

            if (_shadingCanvas != null)
            {
                _shadingCanvas.MouseLeftButtonDown -= new System.Windows.Input.MouseButtonEventHandler(ShadingCanvas_MouseLeftButtonDown);
                _shadingCanvas.MouseLeftButtonUp -= new System.Windows.Input.MouseButtonEventHandler(ShadingCanvas_MouseLeftButtonUp);
                _shadingCanvas.MouseMove -= new System.Windows.Input.MouseEventHandler(ShadingCanvas_MouseMove);
                _shadingCanvas.SizeChanged -= new System.Windows.SizeChangedEventHandler(ShadingCanvas_SizeChanged);
            }

            if (_gradientStopsSlider != null)
            {
                _gradientStopsSlider.TrackClick -= new EventHandler<TrackClickEventArgs<double>>(GradientStopsSlider_TrackClick);
                _gradientStopsSlider.ThumbValueChanged -= new EventHandler<ThumbValueChangedEventArgs<double>>(GradientStopsSlider_ThumbValueChanged);
                _gradientStopsSlider.KeyUp -= new System.Windows.Input.KeyEventHandler(GradientStopsSlider_KeyUp);

                // The tracker is bound to the old slider, so it is deactivated and dropped before
                // a tracker for the new slider is made below.
                if (_activeThumbPropertyTracker != null)
                {
                    _activeThumbPropertyTracker.Deactivate();
                    _activeThumbPropertyTracker = null;
                }
            }

            if (null != _initialColorRectangle)
            {
                _initialColorRectangle.MouseLeftButtonDown -= new System.Windows.Input.MouseButtonEventHandler(InitialColorRectangle_MouseLeftButtonDown);
            }

            if (null != _reverseStopsButton)
            {
                _reverseStopsButton.Click -= new RoutedEventHandler(ReverseStopsButton_Click);
            }

            if (_lightnessSelectorCanvas != null)
            {
                _lightnessSelectorCanvas.MouseLeftButtonDown -= new System.Windows.Input.MouseButtonEventHandler(LightnessSelectorCanvas_MouseLeftButtonDown);
                _lightnessSelectorCanvas.MouseLeftButtonUp -= new System.Windows.Input.MouseButtonEventHandler(LightnessSelectorCanvas_MouseLeftButtonUp);
                _lightnessSelectorCanvas.MouseMove -= new System.Windows.Input.MouseEventHandler(LightnessSelectorCanvas_MouseMove);
            }

                        if (_brushResourcesTreeView != null)
            {
                _brushResourcesTreeView.BrushResourceItemSelected -= new EventHandler<BrushResourceItemSelectedEventArgs>(OnBrushResourceItemSelected);
            }

            #endregion // Unhook Underlying Events

            base.OnApplyTemplate();

            _expander = base.GetTemplateChild(Expander_PartName) as Expander;

            // The expander is the one mandatory part; without it the control throws with a
            // localized missing-part message naming the part, its type and this control type.
            if (_expander == null)
                throw new InvalidOperationException(PropertyGridUtilities.GetString("LE_MissingTemplatePart", Expander_PartName, typeof(System.Windows.Controls.Expander).Name, typeof(PropertyGridBrushEditorControl).Name));

            _hueRectangle = base.GetTemplateChild(HueRectangle_PartName) as Rectangle;

            if (_hueRectangle != null)
            {
                _hueRectangle.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(HueRectangle_MouseLeftButtonDown);
                _hueRectangle.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(HueRectangle_MouseLeftButtonUp);
                _hueRectangle.MouseMove += new System.Windows.Input.MouseEventHandler(HueRectangle_MouseMove);
            }

            _shadingCanvas = base.GetTemplateChild(ShadingCanvas_PartName) as Canvas;

            if (_shadingCanvas != null)
            {
                _shadingCanvas.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(ShadingCanvas_MouseLeftButtonDown);
                _shadingCanvas.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(ShadingCanvas_MouseLeftButtonUp);
                _shadingCanvas.MouseMove += new System.Windows.Input.MouseEventHandler(ShadingCanvas_MouseMove);
                _shadingCanvas.SizeChanged += new System.Windows.SizeChangedEventHandler(ShadingCanvas_SizeChanged);
            }

            _gradientStopsSlider = base.GetTemplateChild(GradientStopsSlider_PartName) as XamNumericRangeSlider;

            if (null != _gradientStopsSlider)
            {
                _gradientStopsSlider.KeyUp += new KeyEventHandler(GradientStopsSlider_KeyUp);
                _gradientStopsSlider.TrackClick += new EventHandler<TrackClickEventArgs<double>>(GradientStopsSlider_TrackClick);
                _gradientStopsSlider.ThumbValueChanged += new EventHandler<ThumbValueChangedEventArgs<double>>(GradientStopsSlider_ThumbValueChanged);

                // Creating the tracker last, after the slider handlers, ties active-thumb changes
                // to GradientStopsSlider_ActiveThumbChanged for this slider instance.
                this._activeThumbPropertyTracker = new PropertyValueTracker(_gradientStopsSlider, "ActiveThumb", GradientStopsSlider_ActiveThumbChanged, false);
            }

            _initialColorRectangle = base.GetTemplateChild(InitialColorRectangle_PartName) as Rectangle;

            if (null != _initialColorRectangle)
            {
                _initialColorRectangle.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(InitialColorRectangle_MouseLeftButtonDown);
            }

            _reverseStopsButton = base.GetTemplateChild(ReverseStopsButton_PartName) as Button;

            if (null != _reverseStopsButton)
            {
                _reverseStopsButton.Click += new RoutedEventHandler(ReverseStopsButton_Click);
            }

            _colorSamplingRectangle = base.GetTemplateChild(ColorSamplingRectangle_PartName) as Rectangle;

            _hueSelectorGrid = base.GetTemplateChild(HueSelectorGrid_PartName) as Grid;

            _lightnessSelectorCanvas = base.GetTemplateChild(LightnessSelectorCanvas_PartName) as Canvas;

            if (_lightnessSelectorCanvas != null)
            {
                _lightnessSelectorCanvas.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(LightnessSelectorCanvas_MouseLeftButtonDown);
                _lightnessSelectorCanvas.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(LightnessSelectorCanvas_MouseLeftButtonUp);
                _lightnessSelectorCanvas.MouseMove += new System.Windows.Input.MouseEventHandler(LightnessSelectorCanvas_MouseMove);
            }

            _brushResourcesTreeView = base.GetTemplateChild(BrushResourcesTreeView_PartName) as PropertyGridBrushResourcesTreeViewControl;

            if (_brushResourcesTreeView != null)
            {
                _brushResourcesTreeView.BrushResourceItemSelected += new EventHandler<BrushResourceItemSelectedEventArgs>(OnBrushResourceItemSelected);
                // The tree view gets the resource list and the system-resource flag only here, so
                // changes to them after the template is applied are not passed on.
                _brushResourcesTreeView.Initialize(this.BrushResources, this.AutomaticallyAddSystemBrushResources, true);
            }

            Color initialColor = this.InitialColor;

            // This must be true before UpdateUIFromBrush runs below, because that method returns
            // early until the template is loaded.
            _isTemplateLoaded = true;

            // Everything below writes many color properties; the suspension stops each write from
            // triggering a conversion or a brush rebuild.
            _suspendNotifyPropertyChange = true;

            try
            {
                // HSB drives the picker geometry: hue sets the hue selector height, and saturation
                // and brightness set the shading selector's x and y.
                var hsb = HSB.FromColor(initialColor);
                this.SetHueSelector(hsb.H);
                this.SetColorSamplingRectangleFill(hsb);
                this.SetLightnessSelector(hsb);
                this.SetCMYKValuesToCurrentColor();
                this.SetHSLValuesToCurrentColor();
                this.SetRGBValuesToCurrentColor();
                // Runs after the InitialColor-based layout, so a SelectedBrush that is already set
                // decides the final type flags, slider thumbs and colors.
                this.UpdateUIFromBrush();
                this.UpdateSliderBackgroundWithSampleGradient();
            }
            finally
            {
                _suspendNotifyPropertyChange = false;
            }
        }

        #endregion //OnApplyTemplate

        #region OnKeyDown

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // F4 toggles the drop-down. It relies on _expander, which OnApplyTemplate guarantees
            // is set.
            if (e.Key == System.Windows.Input.Key.F4)
                _expander.IsExpanded = !_expander.IsExpanded;
        }

        #endregion //OnKeyDown	

        #region OnPropertyChanged

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            // The dropdown width is adjusted later so all layout/sizing has been completed.
            if (e.Property.Name == "IsVisible" && (bool)e.NewValue == true)
            {
                // BeginInvoke at Render priority queues the check behind higher-priority
                // dispatcher work already pending. VerifyDropdownWidth still returns without
                // change until the property item view's measure and arrange are valid.
                this.VerifyDropdownWidthAsync();
            }
        }

        #endregion //OnPropertyChanged	

        #region  OnRenderSizeChanged

        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);

            // Rechecks on each resize, so the content's left margin follows width changes of this
            // control.
            this.VerifyDropdownWidth();
        }
        #endregion //OnRenderSizeChanged	

        #endregion //Base Overrides	

        #endregion //Public Methods

        #region Private Methods

        #region CreateSliderThumb

        /// <summary>
        /// Create a NumericSliderThumb, and set the root tag property with "Color".
        /// </summary>
        ///
        private XamSliderNumericThumb CreateSliderThumb(Color color, double value, bool isActive = false)
        {
            XamSliderNumericThumb sliderThumb = new XamSliderNumericThumb();
            sliderThumb.Value = value;
            // Tag is the stop color. UpdateBrushGradientStopsFromSlider,
            // GradientStopsSliderGradientStops and the active-thumb handlers cast it back to
            // Color, so any thumb added elsewhere needs one too.
            sliderThumb.Tag = color;
            sliderThumb.TrackFillBrush = Brushes.Transparent;
            sliderThumb.Background = new SolidColorBrush(color);
            // Reads the slider's ThumbStyle, so thumbs can only be made after OnApplyTemplate has
            // supplied _gradientStopsSlider.
            sliderThumb.Style = this._gradientStopsSlider.ThumbStyle;

            if (isActive)
            {
                sliderThumb.IsActive = true;
            }

            // The tooltip is a TextBlock built in code, bound one way to this thumb's Value
            // through DoubleToPercentStringConverter, so it tracks the offset while the thumb
            // moves.
            FrameworkElementFactory fk = new FrameworkElementFactory(typeof(TextBlock));
            Binding binding = new Binding() { Source = sliderThumb, Path = new PropertyPath("Value"), Mode = BindingMode.OneWay, Converter = new DoubleToPercentStringConverter() };
            fk.SetBinding(TextBlock.TextProperty, binding);
            DataTemplate dataTemplate = new DataTemplate();
            dataTemplate.VisualTree = fk;

            // Sealing finalizes the template before it is handed to the thumb; it can no longer be
            // modified after this.
            dataTemplate.Seal();
            sliderThumb.ToolTipTemplate = dataTemplate;
            sliderThumb.ToolTipVisibility = Visibility.Visible;
            // Zero delays make the offset tooltip appear immediately and move between thumbs
            // without waiting.
            ToolTipService.SetInitialShowDelay(sliderThumb, 0);
            ToolTipService.SetBetweenShowDelay(sliderThumb, 0);

            return sliderThumb;
        }

        #endregion Createhumb

        #region GenerateNewColor

        /// <summary>
        /// Combines the four byte properties as they stand. A caller that updates them one at a
        /// time sees intermediate colors, which is why batch writers suspend notifications.
        /// </summary>
        private Color GenerateNewColor()
        {
            return Color.FromArgb(this.Alpha, this.Red, this.Green, this.Blue);
        }

        #endregion //GenerateNewColor

        #region GenerateNewHSLColor

        /// <summary>
        /// Builds an HSL value from the current H, S and L properties plus Alpha, so transparency
        /// survives the conversion.
        /// </summary>
        private HSL GenerateNewHSLColor()
        {
            return HSL.FromHSL(this.H, this.S, this.L, this.Alpha);
        }

        #endregion // GenerateNewHSLColor

        #region GenerateNewCMYKColor

        /// <summary>
        /// Same idea for the four CMYK properties; Alpha is carried along because CMYK has no alpha
        /// channel of its own.
        /// </summary>
        private CMYK GenerateNewCMYKColor()
        {
            return CMYK.FromCMYK(this.C, this.M, this.Y, this.K, this.Alpha);
        }

        #endregion // GenerateNewCMYKColor

        #region GetBrushToRepresentTransparentColor

        /// <summary>
        /// Builds a checkerboard: white squares at (0,0) and (s,s), light gray at (s,0) and (0,s),
        /// where s is tileSize. The absolute 2s viewport is tiled, so with tileSize 8 the pattern
        /// repeats every 16 device-independent pixels.
        /// </summary>
        private static TileBrush GetBrushToRepresentTransparentColor(double tileSize)
        {
            GeometryGroup topLeftGroup = new GeometryGroup();

            topLeftGroup.Children.Add(new RectangleGeometry(new Rect(0, 0, tileSize, tileSize)));
            topLeftGroup.Children.Add(new RectangleGeometry(new Rect(tileSize, tileSize, tileSize, tileSize)));

            GeometryDrawing forgroundDrawing = new GeometryDrawing() { Brush = Brushes.White, Geometry = topLeftGroup };

            GeometryGroup topRightGroup = new GeometryGroup();

            topRightGroup.Children.Add(new RectangleGeometry(new Rect(tileSize, 0, tileSize, tileSize)));
            topRightGroup.Children.Add(new RectangleGeometry(new Rect(0, tileSize, tileSize, tileSize)));

            GeometryDrawing backDrawing = new GeometryDrawing() { Brush = Brushes.LightGray, Geometry = topRightGroup };

            DrawingGroup drawingGroup = new DrawingGroup();
            drawingGroup.Children.Add(forgroundDrawing);
            drawingGroup.Children.Add(backDrawing);

            DrawingBrush drawingBrush = new DrawingBrush(drawingGroup);
            drawingBrush.ViewportUnits = BrushMappingMode.Absolute; ;
            // Absolute viewport units keep the squares a fixed size whatever the size of the
            // element being painted; Stretch.None stops the drawing from being scaled inside each
            // tile.
            drawingBrush.Viewport = new Rect(0, 0, tileSize * 2, tileSize * 2);
            drawingBrush.Stretch = Stretch.None;
            drawingBrush.TileMode = TileMode.Tile;

            return drawingBrush;
        }

        #endregion // GetBrushToRepresentTransparentColor

        #region GetSampleGradientBrushFromGradientBrush
        /// <summary>
        /// A radial or vertical brush is shown on the slider as a left-to-right linear brush over
        /// the same stops, so each stop's color lines up with its thumb along the track.
        /// </summary>
        private LinearGradientBrush GetSampleGradientBrushFromGradientBrush(GradientBrush gradientBrush)
        {
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush(gradientBrush.GradientStops);
            linearGradientBrush.StartPoint = new Point(0, 0);
            linearGradientBrush.EndPoint = new Point(1, 0);
            return linearGradientBrush;
        }

        #endregion // GetSampleGradientBrushFromGradientBrush

        /// <summary>
        /// Setting SelectedBrush runs its callback, which reloads the editors from the chosen
        /// brush. The selection is then forwarded to this control's own BrushResourceItemSelected
        /// listeners.
        /// </summary>
        private void OnBrushResourceItemSelected(object sender, BrushResourceItemSelectedEventArgs e)
        {
            this.SelectedBrush = e.SelectedBrushResourceItem.Brush;
            this.TransparentPreviewBrushVisibility = Visibility.Visible;
            this.RaiseBrushResourceItemSelected(e);
        }

        #region MouseEvents

        #region ProcessCMYKValueChanged

        /// <summary>
        /// Converts the edited CMYK values to CurrentColor, then refreshes the picker and the other
        /// two formats. Because the suspension is set before CurrentColor is assigned, the
        /// CurrentColor callback only raises its notification.
        /// </summary>
        private void ProcessCMYKValueChanged()
        {
            if (this._suspendNotifyPropertyChange == false)
            {
                CMYK cmyk = this.GenerateNewCMYKColor();

                this._suspendNotifyPropertyChange = true;

                try
                {
                    this.CurrentColor = cmyk.ToColor();
                    this.UpdateColorSelectionAreas();
                    this.UpdateColorFormat(ColorFormat.CMYK);
                }
                finally
                {
                    this._suspendNotifyPropertyChange = false;
                }
            }
        }

        #endregion //ProcessCMYKValueChanged

        #region ProcessHSLValueChanged

        /// <summary>
        /// Same as the CMYK path, but also skipped while _suspendHSLNotify is set. The hue and
        /// shading drags write H, S and L themselves and must not have them converted back.
        /// </summary>
        private void ProcessHSLValueChanged()
        {
            if (this._suspendNotifyPropertyChange == false && this._suspendHSLNotify == false)
            {
                HSL hsl = this.GenerateNewHSLColor();

                this._suspendNotifyPropertyChange = true;

                try
                {
                    this.CurrentColor = hsl.ToColor();
                    this.UpdateColorSelectionAreas();
                    this.UpdateColorFormat(ColorFormat.HSL);
                }
                finally
                {
                    this._suspendNotifyPropertyChange = false;
                }
            }
        }

        #endregion //ProcessHSLValueChanged

        #region ProcessRGBValueChanged

        /// <summary>
        /// Unlike the CMYK and HSL paths, CurrentColor is assigned before the suspension is taken.
        /// Its callback therefore runs fully, refreshing the formats and pushing the color into the
        /// brush or the active stop.
        /// </summary>
        private void ProcessRGBValueChanged()
        {
            if (this._suspendNotifyPropertyChange == false)
            {
                Color color = this.GenerateNewColor();

                this.CurrentColor = color;

                this._suspendNotifyPropertyChange = true;

                try
                {
                    // Under suspension, the picker is moved and HSL and CMYK are recomputed from
                    // the new color without their callbacks converting again.
                    this.UpdateColorSelectionAreas();
                    this.UpdateColorFormat(ColorFormat.RGB);
                }
                finally
                {
                    this._suspendNotifyPropertyChange = false;
                }
            }
        }

        #endregion //ProcessRGBValueChanged

        #endregion //MouseEvents

        #region RaisePropertyChanged

        /// <summary>
        /// Checks for subscribers first, so the virtual OnPropertyChanged(string) is not called at
        /// all when nobody listens.
        /// </summary>
        private void RaisePropertyChanged(string property)
        {
            if (this.PropertyChanged != null)
                this.OnPropertyChanged(property);
        }

        #endregion //RaisePropertyChanged

        #region RangeCheck

        /// <summary>
        /// Only warns: an out-of-range value is shown in a modal message box with localized text
        /// and title, but it is not rejected or clamped, and the caller continues.
        /// </summary>
        private void RangeCheck(double lowValue, double highValue, string errorMsg, double currentValue)
        {
            if ((currentValue < lowValue) || (currentValue > highValue))
            {
                System.Windows.MessageBox.Show(PropertyGridUtilities.GetString(errorMsg),
                                                PropertyGridUtilities.GetString("LE_BrushRangeErrorTitle"),
                                                MessageBoxButton.OK,
                                                MessageBoxImage.Exclamation);
            }
        }

        #endregion //RangeCheck

        #region SetColorSamplingRectangleFill

        /// <summary>
        /// Finds the fully saturated color at a given height of the hue strip and fills the color
        /// sampling rectangle with it. The strip's stop count scales the position into an index
        /// where each block of 255 is one segment between two primaries.
        /// </summary>
        private void SetColorSamplingRectangleFill(double huePosition)
        {
            double canvasHeight = this._hueRectangle.ActualHeight;
            double percentFromTop = huePosition / canvasHeight;

            LinearGradientBrush brush = this._hueRectangle.Fill as LinearGradientBrush;

            if (brush != null)
            {
                // Worked example with seven stops and percentFromTop 0.25: colorIndex = (int)(6 *
                // 0.25 * 255) = 382, revJ = 382 % 255 = 127, rev = 128. Then 382 / 255 = 1 selects
                // case 1, giving color (255, 128, 255, 0).
                int colorIndex = (int)((brush.GradientStops.Count - 1) * percentFromTop * 255);
                byte revJ = (byte)(colorIndex % 255);
                byte rev = (byte)(255 - revJ);
                byte alpha = 255;
                Color finalColor = Colors.Transparent;

                // At or past the bottom the index wraps to segment 0, so the strip's end maps back
                // to red. With seven stops, percentFromTop 1 gives colorIndex 1530, and its revJ
                // is already 0.
                if (percentFromTop >= 1.0)
                    colorIndex = 0;


                // Integer division picks the segment, and revJ or rev ramps one channel within it.
                // Cases 0 to 5 walk red, yellow, green, cyan, blue and magenta.
                switch (colorIndex / 255)
                {
                    case 0://r-fullg-j 
                        {
                            finalColor = Color.FromArgb(alpha, 255, revJ, (byte)0);
                            break;
                        }
                    case 1:// rev r-fullg
                        {
                            finalColor = Color.FromArgb(alpha, rev, 255, (byte)0);
                            break;
                        }
                    case 2:// g-fullb-j
                        {
                            finalColor = Color.FromArgb(alpha, (byte)0, 255, revJ);
                            break;
                        }
                    case 3:// rev g-fullb
                        {
                            finalColor = Color.FromArgb(alpha, (byte)0, rev, 255);
                            break;
                        }
                    case 4:// b-fullr-j
                        {
                            finalColor = Color.FromArgb(alpha, revJ, (byte)0, 255);
                            break;
                        }
                    case 5:	// rev b-fullr
                        {
                            finalColor = Color.FromArgb(alpha, 255, (byte)0, rev);
                            break;
                        }
                    // Any quotient above 5 lands here, which trips a debug assertion and fills
                    // with black.
                    default:
                        {
                            Debug.Assert(false, "Invalid Color Index");
                            finalColor = Colors.Black;
                            break;
                        }
                }

                this._colorSamplingRectangle.Fill = new SolidColorBrush(finalColor);
            }
        }

        /// <summary>
        /// Converts a hue angle to a height on the strip (H / 360 * ActualHeight) and reuses the
        /// position-based overload. For example, H 180 on a 200-high strip gives a position of 100.
        /// </summary>
        private void SetColorSamplingRectangleFill(HSB color)
        {
            if (this._hueRectangle != null)
            {
                double huePosition = (color.H / 360) * this._hueRectangle.ActualHeight;
                this.SetColorSamplingRectangleFill(huePosition);
            }
        }

        #endregion //SetColorSamplingRectangleFill

        #region SetCurrentColorAndUpdateUI

        /// <summary>
        /// Sets CurrentColor and moves every picker element and number property to it in one
        /// suspended batch. For gradients it also stores the color in the active thumb's Tag, and
        /// when updateBrush is true it rebuilds the brush. If a suspension is already held, it does
        /// nothing.
        /// </summary>
        private void SetCurrentColorAndUpdateUI(Color color, bool updateBrush = false)
        {
            if (this._suspendNotifyPropertyChange == false)
            {
                this._suspendNotifyPropertyChange = true;

                try
                {
                    // The suspension is already held, so the CurrentColor callback only notifies;
                    // the explicit steps below do its refresh work instead.
                    this.CurrentColor = color;
                    HSB hsb = HSB.FromColor(this.CurrentColor);
                    this.SetHueSelector(hsb.H);
                    this.SetColorSamplingRectangleFill(hsb);
                    this.SetLightnessSelector(hsb);
                    this.SetCMYKValuesToCurrentColor();
                    this.SetHSLValuesToCurrentColor();
                    this.SetRGBValuesToCurrentColor();

                    if (this.IsGradientBrush)
                    {
                        XamSliderNumericThumb ast = this._gradientStopsSlider.ActiveThumb as XamSliderNumericThumb;

                        // Returning here skips the optional brush rebuild, but the finally block
                        // still releases the suspension.
                        if (null == ast)
                            return;

                        // Only Tag changes here; the thumb's Background catches up the next time
                        // UpdateBrushGradientStopsFromSlider repaints thumbs from their tags.
                        ast.Tag = this.CurrentColor;
                    }

                    if (updateBrush)
                        this.UpdateBrushFromUI();
                }
                finally
                {
                    this._suspendNotifyPropertyChange = false;
                }
            }
        }

        /// <summary>
        /// Pulls the active stop's color into the editors. Without an active thumb, nothing
        /// changes.
        /// </summary>
        private void SetCurrentColorFromGradientSliderActiveThumb()
        {
            XamSliderNumericThumb ast = this._gradientStopsSlider.ActiveThumb as XamSliderNumericThumb;

            if (null == ast)
                return;

            SetCurrentColorAndUpdateUI((Color)ast.Tag);
        }

        #endregion // SetCurrentColorAndUpdateUI

        #region SetRGBValuesToCurrentColor

        /// <summary>
        /// Each assignment triggers ProcessRGBValueChanged unless a suspension is held.
        /// Unsuspended, setting Red alone would rebuild the color from the new red and the old
        /// green, blue and alpha.
        /// </summary>
        private void SetRGBValuesToCurrentColor()
        {
            this.Red = this.CurrentColor.R;
            this.Blue = this.CurrentColor.B;
            this.Green = this.CurrentColor.G;

            this.Alpha = this.CurrentColor.A;
        }

        #endregion //SetRGBValuesToCurrentColor

        #region SetHSLValuesToCurrentColor

        /// <summary>
        /// Skipped during hue and shading drags, so the H, S and L computed from the mouse are not
        /// replaced by values recomputed from the resulting color.
        /// </summary>
        private void SetHSLValuesToCurrentColor()
        {
            if (this._suspendHSLNotify == false)
            {
                HSL hsl = HSL.FromColor(this.CurrentColor);

                this.H = hsl.H;
                this.L = hsl.L;
                this.S = hsl.S;
            }
        }

        #endregion //SetHSLValuesToCurrentColor

        #region SetCMYKValuesToCurrentColor

        /// <summary>
        /// Each of the four assignments runs its range check and, unless suspended,
        /// ProcessCMYKValueChanged.
        /// </summary>
        private void SetCMYKValuesToCurrentColor()
        {
            CMYK cmyk = CMYK.FromColor(this.CurrentColor);

            this.C = cmyk.C;
            this.M = cmyk.M;
            this.Y = cmyk.Y;
            this.K = cmyk.K;
        }

        #endregion //SetCMYKValuesToCurrentColor

        #region SetHueSelector

        /// <summary>
        /// Places the hue selector at hue / 360 of the strip's height, measured from the top. For
        /// example, hue 120 on a 180-high strip puts it at Canvas.Top 60. NaN heights count as 0.
        /// </summary>
        private void SetHueSelector(double hue)
        {
            if (null != this._hueRectangle)
            {
                double height = double.IsNaN(this._hueRectangle.ActualHeight) ? 0 : this._hueRectangle.ActualHeight;

                double percentageFromTop = (hue / 360) * height;

                this._hueSelectorGrid.SetValue(Canvas.TopProperty, percentageFromTop);
            }
        }

        #endregion //SetHueSelector

        #region SetLightnessSelector

        /// <summary>
        /// Places the shading selector at x = width * S / 100 and y = height * (1 - B / 100) of the
        /// color sampling rectangle.
        /// </summary>
        private void SetLightnessSelector(HSB color)
        {
            if (null != this._shadingCanvas)
            {
                double saturation = color.S / 100;
                double brightness = color.B / 100;

                if (!double.IsNaN(this._colorSamplingRectangle.ActualHeight))
                {
                    // Example: a 200 x 100 rectangle with S 50 and B 75 gives x 100 and y 25. With
                    // a 10-high selector, it is placed at Left 95 and Top 20, centered on the
                    // point.
                    double x = this._colorSamplingRectangle.ActualWidth * saturation;
                    double y = this._colorSamplingRectangle.ActualHeight - (this._colorSamplingRectangle.ActualHeight * brightness);

                    //Set the position of the lightness selector.
                    this._lightnessSelectorCanvas.SetValue(Canvas.LeftProperty, x - this._lightnessSelectorCanvas.ActualHeight / 2);
                    this._lightnessSelectorCanvas.SetValue(Canvas.TopProperty, y - this._lightnessSelectorCanvas.ActualHeight / 2);
                }
            }
        }

        /// <summary>
        /// Used during drags with the clamped mouse position. Coordinates are truncated to whole
        /// pixels, and half of the selector's ActualHeight is subtracted on both axes to center it.
        /// </summary>
        private void SetLightnessSelector(double x, double y)
        {
            int mouseX = (int)x;
            int mouseY = (int)y;

            //Set the position of the lightness selector.
            this._lightnessSelectorCanvas.SetValue(Canvas.LeftProperty, mouseX - this._lightnessSelectorCanvas.ActualHeight / 2);
            this._lightnessSelectorCanvas.SetValue(Canvas.TopProperty, mouseY - this._lightnessSelectorCanvas.ActualHeight / 2);
        }

        #endregion //SetLightnessSelector

        #region UpdateActiveGradientStopFromCurrentColor

        /// <summary>
        /// Stores CurrentColor in the active thumb, both as the Tag the brush is built from and as
        /// the visible Background, then rebuilds the gradient brush. It has no effect for
        /// non-gradient brushes or when no thumb is active.
        /// </summary>
        private void UpdateActiveGradientStopFromCurrentColor()
        {
            if (!this.IsGradientBrush)
                return;

            XamSliderNumericThumb ast = this._gradientStopsSlider.ActiveThumb as XamSliderNumericThumb;

            if (null == ast)
                return;

            ast.Tag = this.CurrentColor;
            ast.Background = new SolidColorBrush(this.CurrentColor);

            this.UpdateBrushFromUI();
        }

        #endregion // UpdateActiveGradientStopFromCurrentColor

        #region UpdateBrushFromUI

        /// <summary>
        /// Rebuilds SelectedBrush from the type flags, the slider thumbs and CurrentColor.
        /// Assigning SelectedBrush while _isUpdatingBrushFromUI is set keeps its callback from
        /// reading the new brush back into the UI.
        /// </summary>
        private void UpdateBrushFromUI()
        {
            if (this._isUpdatingUIFromBrush || this._isUpdatingBrushFromUI)
                return;

            this._isUpdatingBrushFromUI = true;

            try
            {
                // Returning inside try still runs the finally block, so the guard flag is always
                // cleared.
                if (this.IsNullBrush)
                {
                    this.SelectedBrush = null;
                    return;
                }

                if (this.IsGradientBrush)
                {
                    // An empty slider gets a default pair, black at 0 and white at 1 with the
                    // white thumb active, so a new gradient always has two stops.
                    if (this._gradientStopsSlider.Thumbs.Count < 1)
                    {
                        this._gradientStopsSlider.Thumbs.Add(CreateSliderThumb(Colors.Black, 0.00));
                        this._gradientStopsSlider.Thumbs.Add(CreateSliderThumb(Colors.White, 1.00, true));
                    }

                    // Pulls the active stop's color into the editors. This does nothing when a
                    // suspension is already held, as when reached from the CurrentColor callback.
                    SetCurrentColorFromGradientSliderActiveThumb();

                    // If neither gradient kind is chosen, the kind of the current brush decides:
                    // radial stays radial, and anything else becomes a horizontal linear brush.
                    // These flag callbacks return early because the guard is set.
                    if (!this.IsLinearGradientBrush && !this.IsRadialGradientBrush)
                    {
                        if (this.SelectedBrush is RadialGradientBrush)
                        {
                            this.IsRadialGradientBrush = true;
                        }
                        else
                        {
                            this.IsLinearGradientBrush = true;
                            this.IsHorizontalLinearGradientBrush = true;
                        }
                    }

                    // A new brush object is built every time instead of editing the old one, so
                    // listeners of SelectedBrush see a change on each edit.
                    if (this.IsLinearGradientBrush)
                    {
                        LinearGradientBrush gb = new LinearGradientBrush();
                        this.UpdateBrushGradientStopsFromSlider(_gradientStopsSlider, gb);

                        if (this.IsHorizontalLinearGradientBrush)
                        {
                            gb.StartPoint = new System.Windows.Point(0, 0);
                            gb.EndPoint = new System.Windows.Point(1, 0);
                        }
                        else
                        {
                            gb.StartPoint = new System.Windows.Point(0, 0);
                            gb.EndPoint = new System.Windows.Point(0, 1);
                        }

                        this.SelectedBrush = gb;
                    }
                    else
                    {
                        RadialGradientBrush gb = new RadialGradientBrush();
                        this.UpdateBrushGradientStopsFromSlider(this._gradientStopsSlider, gb);
                        this.SelectedBrush = gb;
                    }
                }
                else if (this.IsSolidColorBrush)
                {
                    // The solid brush takes CurrentColor as it is. The following refresh only runs
                    // when no suspension is held, for example after a switch of brush type rather
                    // than a color edit.
                    this.SelectedBrush = new SolidColorBrush(this.CurrentColor);
                    SetCurrentColorAndUpdateUI(this.CurrentColor);
                }
            }
            finally
            {
                this._isUpdatingBrushFromUI = false;
            }
        }

        #endregion //UpdateBrushFromUI

        #region UpdateColorFormat

        /// <summary>
        /// Refreshes the two formats other than the one just edited; for example, a CMYK edit
        /// recomputes HSL and RGB from CurrentColor. Callers hold the suspension so these writes
        /// don't convert back.
        /// </summary>
        private void UpdateColorFormat(ColorFormat colorSystem)
        {
            switch (colorSystem)
            {
                case ColorFormat.CMYK:
                    this.SetHSLValuesToCurrentColor();
                    this.SetRGBValuesToCurrentColor();
                    break;
                case ColorFormat.RGB:
                    this.SetHSLValuesToCurrentColor();
                    this.SetCMYKValuesToCurrentColor();
                    break;
                case ColorFormat.HSL:
                    this.SetCMYKValuesToCurrentColor();
                    this.SetRGBValuesToCurrentColor();
                    break;
            }
        }

        #endregion //UpdateColorFormat

        #region UpdateColorSelectionAreas

        private void UpdateColorSelectionAreas()
        {
            if (_lightnessSelectorCanvas != null)
            {
                // Toggling the visibility forces the lightness selector to be repositioned.
                _lightnessSelectorCanvas.Visibility = Visibility.Hidden;
                _lightnessSelectorCanvas.Visibility = Visibility.Visible;

                // HSB positions are taken from CurrentColor, not from the H/S/L properties, so the
                // picker shows the color actually produced.
                HSB hsb = HSB.FromColor(this.CurrentColor);
                this.SetHueSelector(hsb.H);
                this.SetColorSamplingRectangleFill(hsb);
                this.SetLightnessSelector(hsb);
            }
        }

        #endregion //UpdateColorSelectionAreas

        #region UpdateGradientStopsSliderFromBrush

        /// <summary>
        /// Clears the brush's stops and re-adds one per thumb in slider order, with the thumb's Tag
        /// color and Value offset, then repaints each thumb from its Tag. This does nothing if the
        /// opposite copy is running, or if either argument is null.
        /// </summary>
        private void UpdateBrushGradientStopsFromSlider(XamNumericRangeSlider slider, GradientBrush gradientBrush)
        {
            if (this._isUpdatingSliderFromGradientStops)
                return;


            if (gradientBrush == null || slider == null)
                return;


            if (this._isUpdatingGradientStopsFromSlider == false)
            {
                this._isUpdatingGradientStopsFromSlider = true;

                try
                {
                    // The stops are rewritten in place on the given brush, so a brush passed in as
                    // SelectedBrush changes without SelectedBrush being assigned again.
                    gradientBrush.GradientStops.Clear();

                    foreach (XamSliderNumericThumb thumb in slider.Thumbs)
                    {
                        gradientBrush.GradientStops.Add(new GradientStop((Color)thumb.Tag, thumb.Value));
                        thumb.Background = new SolidColorBrush((Color)thumb.Tag);
                    }
                }
                finally
                {
                    this._isUpdatingGradientStopsFromSlider = false;
                }
            }
        }

        #endregion //UpdateGradientStopsSliderFromBrush

        #region UpdateSliderBackgroundWithSampleGradient

        /// <summary>
        /// Helper method to update the background of the gradient stops slider when we have 
        /// on that has a brush, because we don't want the brush to appear on the slider.
        /// </summary>
        private void UpdateSliderBackgroundWithSampleGradient()
        {
            if (_gradientStopsSlider != null)
            {
                GradientBrush gradientBrush = this.SelectedBrush as GradientBrush;

                // For a non-gradient brush, ClearValue drops the local Background, so the slider
                // falls back to the value from its template or style.
                if (gradientBrush != null)
                {
                    _gradientStopsSlider.Background = GetSampleGradientBrushFromGradientBrush(gradientBrush);
                }
                else
                {
                    // When we swith from a gradient to a solid, we need to clear our background.
                    // Note that we never need to set it since the slider created from a template
                    // has the property set from the template.
                    //
                    _gradientStopsSlider.ClearValue(Control.BackgroundProperty);
                }
            }
        }

        #endregion // UpdateSliderBackgroundWithSampleGradient

        #region UpdateSliderFromBrushGradientStops

        /// <summary>
        /// Recreates one thumb per gradient stop and keeps the active position by index. The old
        /// index is clamped to the new count, and when no thumb was active the first one is marked
        /// active.
        /// </summary>
        private void UpdateSliderFromBrushGradientStops(XamNumericRangeSlider slider, GradientBrush gradientBrush)
        {
            if (this._isUpdatingGradientStopsFromSlider)
                return;


            if (gradientBrush == null || slider == null)
                return;

            if (this._isUpdatingSliderFromGradientStops == false)
            {
                this._isUpdatingSliderFromGradientStops = true;
                
                try
                {
                    // The index is captured before Clear, since IndexOf on the removed thumbs
                    // would no longer find it.
                    int activeThumbIndex = slider.Thumbs.IndexOf(slider.ActiveThumb);
                    slider.Thumbs.Clear();

                    foreach (GradientStop gradientStop in gradientBrush.GradientStops)
                    {
                        slider.Thumbs.Add(CreateSliderThumb(gradientStop.Color, gradientStop.Offset));
                    }

                    if (slider.Thumbs.Count > 0)
                    {
                        if (activeThumbIndex > -1)
                        {
                            // Example: the fourth of four thumbs was active (index 3) and the new
                            // brush has two stops, so index 3 becomes 1 and the last thumb is
                            // activated.
                            if (activeThumbIndex >= slider.Thumbs.Count)                            
                                activeThumbIndex = Math.Max(0, slider.Thumbs.Count - 1);

                            slider.ActiveThumb = slider.Thumbs[activeThumbIndex];
                        }
                        else
                            slider.Thumbs[0].IsActive = true;
                    }
                }
                finally
                {
                    this._isUpdatingSliderFromGradientStops = false;
                }
            }
        }

        #endregion //UpdateSliderFromBrushGradientStops

        #region UpdateUIFromBrush

        /// <summary>
        /// Reads SelectedBrush into the type flags, the slider thumbs and the color editors. It
        /// returns early during a brush rebuild, during its own run, or before the template is
        /// loaded.
        /// </summary>
        private void UpdateUIFromBrush()
        {
            if (this._isUpdatingBrushFromUI || this._isUpdatingUIFromBrush || !this._isTemplateLoaded)
                return;

            this._isUpdatingUIFromBrush = true;

            try
            {
                // Only these three brush classes are editable; any other brush, like null, is
                // treated as None.
                if (this.SelectedBrush == null)
                    this.BrushType = BrushType.None;
                else if (this.SelectedBrush is SolidColorBrush)
                    this.BrushType = BrushType.Solid;
                else if (this.SelectedBrush is LinearGradientBrush)
                    this.BrushType = BrushType.LinearGradient;
                else if (this.SelectedBrush is RadialGradientBrush)
                    this.BrushType = BrushType.RadialGradient;
                else
                    this.BrushType = BrushType.None;

                switch (this.BrushType)
                {
                    case BrushType.None:
                        // During resource selection the type flags are left alone, so the editors'
                        // type doesn't follow a brush that is only being previewed. Setting the
                        // flags here doesn't rebuild the brush, because their callbacks see
                        // _isUpdatingUIFromBrush.
                        if (this.IsSelectingBrushResource == false)
                        {
                            this.IsNullBrush = true;
                            this.IsLinearGradientBrush = false;
                            this.IsRadialGradientBrush = false;
                            this.IsSolidColorBrush = false;
                            this.IsGradientBrush = false;
                        }
                        break;
                    case BrushType.Solid:
                        if (this.IsSelectingBrushResource == false)
                        {
                            this.IsLinearGradientBrush = false;
                            this.IsRadialGradientBrush = false;
                            this.IsSolidColorBrush = true;
                            this.IsGradientBrush = false;
                        }
                        break;
                    case BrushType.LinearGradient:
                        if (this.IsSelectingBrushResource == false)
                        {
                            this.IsLinearGradientBrush = true;
                            this.IsRadialGradientBrush = false;
                            this.IsSolidColorBrush = false;
                            this.IsGradientBrush = true;
                        }

                        // The brush counts as horizontal only when X runs exactly from 0 to 1 (or
                        // 1 to 0) with equal Y values. For example, (0,0.5)→(1,0.5) is horizontal,
                        // while (0,0)→(1,1) is neither horizontal nor vertical.
                        LinearGradientBrush lgb = this.SelectedBrush as LinearGradientBrush;

                        bool isVertical = false;
                        bool isHorizontal = false;

                        Point startPoint = lgb.StartPoint;
                        Point endPoint = lgb.EndPoint;

                        if ((startPoint.X == 0 && endPoint.X == 1) || (startPoint.X == 1 && endPoint.X == 0))
                        {
                            if (startPoint.Y == endPoint.Y)
                            {
                                isHorizontal = true;
                            }
                        }

                        if ((startPoint.Y == 0 && endPoint.Y == 1) || (startPoint.Y == 1 && endPoint.Y == 0))
                        {
                            if (startPoint.X == endPoint.X)
                            {
                                isVertical = true;
                            }
                        }

                        this.IsHorizontalLinearGradientBrush = isHorizontal;
                        this.IsVerticalLinearGradientBrush = isVertical;

                        break;
                    case BrushType.RadialGradient:
                        if (this.IsSelectingBrushResource == false)
                        {
                            this.IsLinearGradientBrush = false;
                            this.IsRadialGradientBrush = true;
                            this.IsSolidColorBrush = false;
                            this.IsGradientBrush = true;
                        }
                        break;
                }

                // For gradients, the thumbs are rebuilt from the brush's stops, and then the
                // active thumb's color becomes the edited color.
                if (this.BrushType == BrushType.LinearGradient || this.BrushType == BrushType.RadialGradient)
                {
                    GradientBrush gb = this.SelectedBrush as GradientBrush;
                    this.UpdateSliderFromBrushGradientStops(this._gradientStopsSlider, gb);

                    // InitialGradientStopsSliderActiveThumbIndex overrides the active thumb when
                    // it is in range. Being an int auto-property, its default of 0 selects the
                    // first thumb unless the owner sets it otherwise.
                    if (this.InitialGradientStopsSliderActiveThumbIndex > -1
                        && this.InitialGradientStopsSliderActiveThumbIndex < this._gradientStopsSlider.Thumbs.Count)
                    {
                        this._gradientStopsSlider.ActiveThumb = this._gradientStopsSlider.Thumbs[this.InitialGradientStopsSliderActiveThumbIndex];
                    }

                    XamSliderNumericThumb at = this._gradientStopsSlider.ActiveThumb as XamSliderNumericThumb;

                    if (null != at)
                    {
                        // When not reversing, InitialColor is set first; its callback also sets
                        // CurrentColor, and the assignment after it repeats the value.
                        if (this._isReversingGradientStops)
                            this.CurrentColor = (Color)at.Tag;
                        else
                        {
                            this.InitialColor = (Color)at.Tag;
                            this.CurrentColor = this.InitialColor;
                        }
                    }
                }
                else
                {
                    // For a null or unsupported brush the editors show Transparent; for a solid
                    // brush, its color.
                    Color initialColor = Colors.Black;

                    SolidColorBrush solidBrush = this.SelectedBrush as SolidColorBrush;

                    if (solidBrush != null)
                        initialColor = solidBrush.Color;
                    else
                        initialColor = Colors.Transparent;

                    // When an InitialInitialColor is supplied, the swatch keeps that color while
                    // CurrentColor shows the brush's color. The order matters, because the
                    // InitialColor callback overwrites CurrentColor.
                    if (this.InitialInitialColor.HasValue)
                    {
                        this.InitialColor = this.InitialInitialColor.Value;
                        this.CurrentColor = initialColor;
                    }
                    else
                    {
                        this.InitialColor = initialColor;
                        this.CurrentColor = this.InitialColor;
                    }

                    // A supplied stop list is loaded into the slider even though the brush isn't a
                    // gradient, so switching to gradient starts from those stops instead of the
                    // default black and white pair.
                    if (InitialGradientStopsSliderGradientStops != null
                        && InitialGradientStopsSliderGradientStops.Count > 0)
                    {
                        this._gradientStopsSlider.Thumbs.Clear();

                        foreach (GradientStop gradientStop in InitialGradientStopsSliderGradientStops)
                        {
                            this._gradientStopsSlider.Thumbs.Add(CreateSliderThumb(gradientStop.Color, gradientStop.Offset));
                        }
                    }
                }

                // A final refresh of all three formats and the picker from whatever CurrentColor
                // ended up as.
                this.SetCMYKValuesToCurrentColor();
                this.SetHSLValuesToCurrentColor();
                this.SetRGBValuesToCurrentColor();
                this.UpdateColorSelectionAreas();
            }
            finally
            {
                this._isUpdatingUIFromBrush = false;
            }
        }

        #endregion //UpdateUIFromBrush	

        #region VerifyDropdownWidthAsync
        /// <summary>
        /// Defers the width check to the dispatcher at Render priority instead of running it during
        /// the IsVisible change.
        /// </summary>
        private void VerifyDropdownWidthAsync()
        {
            this.Dispatcher.BeginInvoke(DispatcherPriority.Render, new Action(() =>
            {
                this.VerifyDropdownWidth();
            }));
        }
        #endregion //VerifyDropdownWidthAsync	

        #region VerifyDropdownWidth

        /// <summary>
        /// Verifies the dropdown width
        /// </summary>
        /// 
        /// <remarks>
        /// <para class="note"><b>Note: </b>
        /// This method only works if the scenario is one that results in the dropdown taking the full 
        /// width of the actual item (i.e. in the nested column stacked layout scenario).
        /// </para>
        /// </remarks>
        private void VerifyDropdownWidth()
        {
            // Widens the drop-down content to the left by giving it a negative left margin. It
            // only acts for a PropertyGridItem DataContext whose grid enables
            // UseAllAvailableWidthForDropdown, and once layout is valid.
            PropertyGridItem pgi = this.DataContext as PropertyGridItem;

            if (pgi == null)
                return;

            // Don't bother with this if it's not enabled.
            //
            bool enableDynamic = GetUseAllAvailableWidthForDropdown(pgi.PropertyGrid);

            // The grid-level attached flag switches this behavior on; without it the content
            // margin is never touched.
            if (!enableDynamic)
                return;

            var expander = _expander;

            if (expander == null)
                return;

            FrameworkElement expanderContent = expander.Content as FrameworkElement;

            if (expanderContent == null)
                return;

            // we need to step up the chain to get the actual widths in case any of the elements are themselves nested elements
            FrameworkElement parent = PresentationUtilities.GetVisualAncestor<PropertyGridPropertyItemView>(this, e => e != null, null);

            // wait until the control has been sized so that elements have been sized correctly
            bool valid = parent.IsMeasureValid && parent.IsArrangeValid;

            // Before the ancestor is measured and arranged its ActualWidth isn't reliable, so
            // nothing is changed. OnRenderSizeChanged and the IsVisible path call this again
            // later.
            if (!valid)
            {
                return;
            }

            // need to step up the chain to get the actual nesting level since this logic needs to know
            // the amount of static space
            PropertyGridPropertyItem pgpi = this.DataContext as PropertyGridPropertyItem;
            // Items that are not PropertyGridPropertyItem count as nesting level 0.
            int nestingLevel = pgpi == null ? 0 : pgpi.NestingLevel;

            // Example: parent 400 wide, this control 250, nesting level 1. 150 - 35 - (1 + 1) * 15
            // = 85, so the content's left margin becomes -85 and its top, right and bottom margins
            // stay as they were.
            double widthOver = parent.ActualWidth - this.ActualWidth;

            // Remove a fixed extra amount for the surrounding content.
            widthOver -= 35;

            // Need to remove static space (used by Nesting nodes, etc)
            widthOver -= (nestingLevel + 1) * 15;

            // Get the current margins
            Thickness currentMargin = expanderContent.Margin;

            // Apply the correct width to align with outside of PGI
            expanderContent.Margin = new Thickness(-1 * widthOver, currentMargin.Top, currentMargin.Right, currentMargin.Bottom);
        }

        #endregion //VerifyDropdownWidth	

        #endregion //Private Methods

        #region Event Handlers

        #region GradientStopsSlider_ActiveThumbChanged

        /// <summary>
        /// Fired by the tracker when the active thumb changes. InitialColor takes the new thumb's
        /// color, which also moves CurrentColor through its callback, and then the picker and
        /// number properties are synced to it.
        /// </summary>
        private void GradientStopsSlider_ActiveThumbChanged()
        {
            if (!this.IsGradientBrush)
                return;

            if (this._gradientStopsSlider.ActiveThumb != null)
                this.InitialColor = (Color)this._gradientStopsSlider.ActiveThumb.Tag;

            this.SetCurrentColorFromGradientSliderActiveThumb();
        }

        #endregion // GradientStopsSlider_ActiveThumbChanged

        #region GradientStopsSlider_KeyUp

        private void GradientStopsSlider_KeyUp(object sender, KeyEventArgs e)
        {
            XamNumericRangeSlider slider = sender as XamNumericRangeSlider;
            if (slider != null)
            {
                // Delete removes the active thumb only while more than two remain, so a gradient
                // never drops below two stops. The removal is then written into the current
                // gradient brush's stops.
                if (e.Key == Key.Delete && slider.Thumbs.Count > 2 && slider.ActiveThumb != null)
                {
                    int currentThumbIndex = slider.Thumbs.IndexOf(slider.ActiveThumb);
                    slider.Thumbs.Remove(slider.ActiveThumb);

                    this.UpdateBrushGradientStopsFromSlider(slider, this.SelectedBrush as GradientBrush);

                    // Example: four thumbs with the last (index 3) deleted leaves three, so the
                    // index is clamped to 2 and the new last thumb becomes active.
                    if (currentThumbIndex >= slider.Thumbs.Count)
                        currentThumbIndex = Math.Max(0, slider.Thumbs.Count - 1);

                    slider.ActiveThumb = slider.Thumbs[currentThumbIndex];
                }
            }
        }

        #endregion //GradientStopsSlider_KeyUp	

        #region GradientStopsSlider_ThumbEditFinished

        /// <summary>
        /// Any thumb move rebuilds the brush from all thumb positions.
        /// </summary>
        private void GradientStopsSlider_ThumbValueChanged(object sender, ThumbValueChangedEventArgs<double> e)
        {
            this.UpdateBrushFromUI();
        }

        #endregion //GradientStopsSlider_ThumbEditFinished	

        #region GradientStopsSlider_TrackClick

        /// <summary>
        /// A click on the track adds a stop at the clicked value using the current color, makes it
        /// active, and rebuilds the brush.
        /// </summary>
        private void GradientStopsSlider_TrackClick(object sender, TrackClickEventArgs<double> e)
        {
            XamSliderNumericThumb thumb = this.CreateSliderThumb(this.CurrentColor, e.Value);
            this._gradientStopsSlider.Thumbs.Add(thumb);
            thumb.IsActive = true;

            // Making the slider a focus scope and focusing the new thumb lets a following Delete
            // key reach GradientStopsSlider_KeyUp with that thumb active.
            FocusManager.SetIsFocusScope(this._gradientStopsSlider, true);
            this._gradientStopsSlider.Focus();
            thumb.Focus();

            this.UpdateBrushFromUI();
        }

        #endregion //GradientStopsSlider_TrackClick	

        #region HueRectangle_MouseLeftButtonUp

        /// <summary>
        /// Processes the release position first, so the final hue is applied before the drag ends.
        /// </summary>
        private void HueRectangle_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.ProcessHueRectangleMouseEvent(e);
            this._hueMouseDown = false;
            this._hueRectangle.ReleaseMouseCapture();
        }

        #endregion //HueRectangle_MouseLeftButtonUp

        #region HueRectangle_MouseLeftButtonDown

        /// <summary>
        /// Starts a hue drag and applies the pressed position at once. A shading drag in progress
        /// is cancelled.
        /// </summary>
        private void HueRectangle_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this._shadingMouseDown = false;
            this._hueMouseDown = true;
            this.ProcessHueRectangleMouseEvent(e);
        }

        #endregion //HueRectangle_MouseLeftButtonDown

        #region HueRectangle_MouseMove

        private void HueRectangle_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (this._hueMouseDown)
            {
                // Capturing on each move keeps MouseMove and the button-up arriving here even when
                // the pointer leaves the strip.
                this._hueRectangle.CaptureMouse();
                this.ProcessHueRectangleMouseEvent(e);
            }
        }

        #endregion //HueRectangle_MouseMove

        #region InitialColorRectangle_MouseLeftButtonDown

        /// <summary>
        /// Clicking the initial-color swatch restores its color as the current color and rebuilds
        /// the brush. It assumes the swatch's Fill is a SolidColorBrush.
        /// </summary>
        private void InitialColorRectangle_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Rectangle r = sender as Rectangle;

            if (null != r)
            {
                this.SetCurrentColorAndUpdateUI(((SolidColorBrush)r.Fill).Color, true);
            }
        }

        #endregion //InitialColorRectangle_MouseLeftButtonDown	

        #region LightnessSelectorCanvas_MouseLeftButtonDown

        /// <summary>
        /// Pressing on the selector itself starts the same shading drag as the canvas, with its own
        /// flag. Handled stops the event from routing on to ancestor elements.
        /// </summary>
        private void LightnessSelectorCanvas_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this._lightnessSelectorMouseDown = true;
            this._shadingMouseDown = false;

            this._lightnessSelectorCanvas.CaptureMouse();
            this.ProcessShadingCanvasMouseEvent(e);

            e.Handled = true;
        }

        #endregion //LightnessSelectorCanvas_MouseLeftButtonDown

        #region LightnessSelectorCanvas_MouseLeftButtonUp

        /// <summary>
        /// Ends the selector drag and releases capture; Handled keeps the release from routing
        /// further.
        /// </summary>
        private void LightnessSelectorCanvas_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this._lightnessSelectorMouseDown = false;
            this._lightnessSelectorCanvas.ReleaseMouseCapture();

            e.Handled = true;
        }

        #endregion //LightnessSelectorCanvas_MouseLeftButtonUp	

        #region LightnessSelectorCanvas_MouseMove

        /// <summary>
        /// Every move over the selector is marked handled, even when no drag is in progress.
        /// </summary>
        private void LightnessSelectorCanvas_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (this._lightnessSelectorMouseDown)
            {
                this._lightnessSelectorCanvas.CaptureMouse();
                this.ProcessShadingCanvasMouseEvent(e);
            }

            e.Handled = true;
        }

        #endregion //LightnessSelectorCanvas_MouseMove	

        #region ProcessHueRectangleMouseEvent

        /// <summary>
        /// Maps the pointer's height on the hue strip to a hue angle, moves the hue selector and
        /// sample fill there, and rebuilds CurrentColor from the new hue with the existing S, L and
        /// Alpha.
        /// </summary>
        private void ProcessHueRectangleMouseEvent(System.Windows.Input.MouseEventArgs e)
        {
            System.Windows.Point p = e.GetPosition(this._hueRectangle);

            // Clamping to 0 to ActualHeight keeps a captured drag past either end of the strip on
            // the first or last hue.
            double newY = p.Y < 0 ? 0 : p.Y > this._hueRectangle.ActualHeight ? this._hueRectangle.ActualHeight : p.Y;

            this.SetColorSamplingRectangleFill(newY);

            this._hueSelectorGrid.SetValue(Canvas.TopProperty, newY);

            // With _suspendHSLNotify set, the H assignment doesn't trigger a conversion, and the
            // CurrentColor callback refreshes CMYK and RGB but keeps this hue.
            this._suspendHSLNotify = true;

            try
            {
                // Example: y 45 on a 180-high strip gives H = 45 / 180 * 360 = 90.
                this.H = newY / this._hueRectangle.ActualHeight * 360;
                HSL hsl = new HSL() { Alpha = this.Alpha, H = this.H, S = this.S, L = this.L };
                Color color = hsl.ToColor();
                this.CurrentColor = color;
            }
            finally
            {
                this._suspendHSLNotify = false;
            }
        }

        #endregion //ProcessHueRectangleMouseEvent	

        #region ProcessShadingCanvasMouseEvent

        /// <summary>
        /// Treats the shading canvas as a saturation/brightness square: x is HSB saturation, and y,
        /// counted from the bottom, is brightness. These are converted to HSL saturation and
        /// lightness for the S and L properties.
        /// </summary>
        private void ProcessShadingCanvasMouseEvent(System.Windows.Input.MouseEventArgs e)
        {
            System.Windows.Point shadingRelatedPoint = e.GetPosition(this._shadingCanvas);

            // Both coordinates are clamped to the canvas so a captured drag outside it stays on
            // the nearest edge.
            double newX = shadingRelatedPoint.X < 0 ? 0 : shadingRelatedPoint.X > this._shadingCanvas.ActualWidth ? this._shadingCanvas.ActualWidth : shadingRelatedPoint.X;
            double newY = shadingRelatedPoint.Y < 0 ? 0 : shadingRelatedPoint.Y > this._shadingCanvas.ActualHeight ? this._shadingCanvas.ActualHeight : shadingRelatedPoint.Y;

            HSL hsl = new HSL();
            hsl.Alpha = this.CurrentColor.A;
            // Hue and alpha come from the current values; only saturation and lightness come from
            // the pointer.
            hsl.H = this.H;

            this._suspendHSLNotify = true;
            try
            {
                double x = newX / this._shadingCanvas.ActualWidth;
                double y = 1 - newY / this._shadingCanvas.ActualHeight;

                // HSB to HSL: i is twice the lightness and j is the chroma-like product. For
                // example, x 0.5, y 0.5 gives i 0.75 and j 0.25, so L = 0.375 and S = 0.25 / 0.75
                // ≈ 0.333, stored as 37.5 and 33.3.
                double i = (2 - x) * y;
                double j = x * y;

                double s = 0;
                double lightness = i / 2;

                if (j != 0)
                {
                    // When j is 0 (the left edge, or the bottom row) saturation stays 0, which
                    // avoids dividing by an i or 2 - i of zero.
                    s = j / (i <= 1 ? i : 2 - i);
                }

                // Results are clamped to 0 to 1 and scaled to the properties' 0 to 100 range; the
                // HSL value gets the same numbers.
                S = hsl.S = Math.Min(1, Math.Max(0, s)) * 100;
                L = hsl.L = Math.Min(1, Math.Max(0, lightness)) * 100;

                this.SetLightnessSelector(newX, newY);

                Color color = hsl.ToColor();
                this.CurrentColor = color;
            }
            finally
            {
                this._suspendHSLNotify = false;
            }

        }

        #endregion //ProcessShadingCanvasMouseEvent	

        #region ReverseStopsButton_Click

        /// <summary>
        /// Mirrors every stop position (v becomes |v - 1|, so 0.25 becomes 0.75 and 1 becomes 0)
        /// and writes the new offsets into the current gradient brush's stops. It does nothing
        /// unless a gradient brush is being edited.
        /// </summary>
        private void ReverseStopsButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.IsGradientBrush && this.SelectedBrush is GradientBrush)
            {
                this._isReversingGradientStops = true;

                try
                {
                    foreach (XamSliderNumericThumb thumb in this._gradientStopsSlider.Thumbs)
                    {
                        thumb.Value = Math.Abs((double)thumb.Value - 1);
                    }

                    // The stops are rewritten in place on SelectedBrush; its thumb order stays the
                    // same while their offsets are mirrored.
                    this.UpdateBrushGradientStopsFromSlider(this._gradientStopsSlider, this.SelectedBrush as GradientBrush);
                }
                finally
                {
                    this._isReversingGradientStops = false;
                }             
            }
        }
        #endregion //ReverseStopsButton_Click	

        #region ShadingCanvas_MouseLeftButtonUp

        /// <summary>
        /// Ends the shading drag and releases capture; the last position was already applied by
        /// MouseMove.
        /// </summary>
        private void ShadingCanvas_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this._shadingMouseDown = false;
            this._shadingCanvas.ReleaseMouseCapture();
        }

        #endregion //ShadingCanvas_MouseLeftButtonUp

        #region ShadingCanvas_MouseLeftButtonDown

        /// <summary>
        /// Starts a shading drag: captures the mouse, cancels any hue or selector drag, and applies
        /// the pressed position at once.
        /// </summary>
        private void ShadingCanvas_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this._shadingMouseDown = true;
            this._hueMouseDown = false;
            this._lightnessSelectorMouseDown = false;
            this._shadingCanvas.CaptureMouse();
            this.ProcessShadingCanvasMouseEvent(e);
        }

        #endregion // ShadingCanvas_MouseLeftButtonDown

        #region ShadingCanvas_SizeChanged
        /// <summary>
        /// After a resize the selectors are repositioned from InitialColor, using the new sizes for
        /// the hue and shading geometry.
        /// </summary>
        private void ShadingCanvas_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            HSB initialCurrentHSB = HSB.FromColor(this.InitialColor);

            this.SetHueSelector(initialCurrentHSB.H);
            this.SetColorSamplingRectangleFill(initialCurrentHSB);
            this.SetLightnessSelector(initialCurrentHSB);
        }
        #endregion //ShadingCanvas_SizeChanged

        #region ShadingCanvas_MouseMove

        /// <summary>
        /// Capture is re-taken on each move while dragging, so the drag continues outside the
        /// canvas.
        /// </summary>
        private void ShadingCanvas_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (this._shadingMouseDown)
            {
                this._shadingCanvas.CaptureMouse();
                this.ProcessShadingCanvasMouseEvent(e);
            }
        }

        #endregion //ShadingCanvas_MouseMove	

        #endregion //Event Handlers

        #endregion //Methods

        #region Internal Members

        #region DropDownHeight
        /// <summary>
        /// The part of the control's height taken by the open drop-down; 0 when collapsed.
        /// </summary>
        internal double DropDownHeight
        {
            get
            {
                if (this.IsExpanded == false)
                    return 0;

                return this.ActualHeight - this.EditAreaHeight;
            }
        }
        #endregion //DropDownHeight

        #region EditAreaHeight
        /// <summary>
        /// Collapsed, the whole control is the edit area. Expanded, the drop-down content's height
        /// and a fixed 8 are subtracted.
        /// </summary>
        internal double EditAreaHeight
        {
            get
            {
                if (this.IsExpanded == false)
                    return this.ActualHeight;

                // Example: ActualHeight 300 with drop-down content 220 high gives an edit area of
                // 72, so DropDownHeight is 228.
                return this.ActualHeight - ((FrameworkElement)this._expander.Content).ActualHeight - 8;
            }
        }
        #endregion //EditAreaHeight

        #region GradientStopsSliderActiveThumbIndex
        /// <summary>
        /// Index of the active thumb, or -1 when there are no thumbs or none is active.
        /// </summary>
        internal int GradientStopsSliderActiveThumbIndex
        {
            get
            {
                if (this._gradientStopsSlider.Thumbs.Count > 0 && this._gradientStopsSlider.ActiveThumb != null)
                    return this._gradientStopsSlider.Thumbs.IndexOf(this._gradientStopsSlider.ActiveThumb);
                else
                    return -1;
            }
        }
        #endregion //GradientStopsSliderActiveThumbIndex

        #region GradientStopsSliderGradientStops
        /// <summary>
        /// A snapshot of new GradientStop objects built from the thumbs' Tag colors and Values.
        /// Later thumb changes don't affect a list already returned.
        /// </summary>
        internal List<GradientStop> GradientStopsSliderGradientStops
        {
            get
            {
                List<GradientStop> ls = new List<GradientStop>();

                foreach (XamSliderThumb<double> thumb in this._gradientStopsSlider.Thumbs)
                {
                    ls.Add(new GradientStop((Color)thumb.Tag, thumb.Value));
                }

                return ls;
            }
        }
        #endregion //GradientStopsSliderGradientStops

        #region InitialInitialColor
        /// <summary>
        /// When set, UpdateUIFromBrush shows this in the initial-color swatch for solid or null
        /// brushes while CurrentColor takes the brush's color.
        /// </summary>
        internal Color? InitialInitialColor
        {
            get;
            set;
        }
        #endregion // InitialInitialColor

        #region InitialGradientStopsSliderActiveThumbIndex
        /// <summary>
        /// Used by UpdateUIFromBrush after rebuilding thumbs. An in-range value chooses the active
        /// thumb, and its default of 0 picks the first.
        /// </summary>
        internal int InitialGradientStopsSliderActiveThumbIndex
        {
            get;
            set;
        }
        #endregion // InitialGradientStopsSliderActiveThumbIndex

        #region InitialGradientStopsSliderGradientStops
        /// <summary>
        /// Stops to load into the slider when the brush is not a gradient, so a later switch to
        /// gradient starts from them.
        /// </summary>
        internal List<GradientStop> InitialGradientStopsSliderGradientStops
        {
            get;
            set;
        }
        #endregion // InitialGradientStopsSliderGradientStops

        #region InitialLastSolidColor
        /// <summary>
        /// Seeds LastSolidColor when no solid color has been recorded yet.
        /// </summary>
        internal Color? InitialLastSolidColor
        {
            get;
            set;
        }
        #endregion //InitialLastSolidColor

        #region LastSolidColor
        /// <summary>
        /// The color restored on switching to solid. The first read with nothing recorded stores
        /// InitialLastSolidColor, or black, in _lastSolidColor, so later changes to
        /// InitialLastSolidColor are no longer seen.
        /// </summary>
        internal Color LastSolidColor
        {
            get
            {
                // We can't expect that the value is initialized from a non-editable
                // scenario.
                //
                if (false == this._lastSolidColor.HasValue)
                    _lastSolidColor = this.InitialLastSolidColor;

                if (false == this._lastSolidColor.HasValue)
                    _lastSolidColor = Colors.Black;

                return _lastSolidColor.Value;
            }
        }
        #endregion // LastSolidColor

        #endregion // Internal Members

        #region Private Members

        #region TransparentSampleBrush

        /// <summary>
        /// Created lazily with 8-unit squares on first use on each thread and reused from then on.
        /// </summary>
        private static Brush TransparentSampleBrush
        {
            get
            {
                // Cache the transparent sample per thread.
                if (null == s_transparentSampleBrush)
                    s_transparentSampleBrush = GetBrushToRepresentTransparentColor(8);

                return s_transparentSampleBrush;
            }
        }

        #endregion // TransparentSampleBrush

        #endregion // Private Members

        #region Events

        #region Public Events
        /// <summary>
        /// Raised for each dependency property that reports through RaisePropertyChanged, with the
        /// property's name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion //Public Events

        #region Internal Events

        #region OnBrushResourceItemSelected
        /// <summary>
        /// This overload raises the internal event. The private handler of the same name with a
        /// sender argument is what the tree view calls.
        /// </summary>
        internal void OnBrushResourceItemSelected(BrushResourceItemSelectedEventArgs args)
        {
            if (this.BrushResourceItemSelected != null)
                this.BrushResourceItemSelected(this, args);
        }
        #endregion // OnBrushResourceItemSelected

        #region RaiseBrushResourceItemSelected
        /// <summary>
        /// Forwards to OnBrushResourceItemSelected; the private tree-view handler calls this after
        /// updating SelectedBrush.
        /// </summary>
        internal void RaiseBrushResourceItemSelected(BrushResourceItemSelectedEventArgs args)
        {
            this.OnBrushResourceItemSelected(args);
        }
        #endregion // RaiseBrushResourceItemSelected

        #region BrushResourceItemSelected
        /// <summary>
        /// Lets code in this assembly learn which brush resource was picked in the tree view, after
        /// SelectedBrush has already been changed to it.
        /// </summary>
        internal event EventHandler<BrushResourceItemSelectedEventArgs> BrushResourceItemSelected;
        #endregion // BrushResourceItemSelected	
        #endregion //Internal Events

        #region Protected Events

        #region OnPropertyChanged
        /// <summary>
        /// Virtual so derived classes can observe or redirect notifications. RaisePropertyChanged
        /// only calls it when PropertyChanged has subscribers.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (null != this.PropertyChanged)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion //OnPropertyChanged

        #endregion //Protected Events

        #endregion //Events
    }
}
