/*
 * Provides an abstract WPF control with Stroke, StrokeThickness and Fill dependency properties for
 * drawing a stripe. The defaults are a gray outline one unit thick and a light gray fill. Every
 * subclass picks up the StripeBase default style because the constructor sets that key.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics
{
    /// <summary>
    /// Base element for stripes.
    /// </summary>
    public abstract class StripeBase : Control
    {
        /// <summary>
        /// A single brush object is created when the property is registered, and it serves as the
        /// default for every stripe that does not set its own.
        /// </summary>
        public static readonly DependencyProperty StrokeProperty =
            DependencyProperty.Register("Stroke", typeof(Brush), typeof(StripeBase), new PropertyMetadata(new SolidColorBrush(Colors.Gray), new PropertyChangedCallback(StripeBase.OnPropertyChanged)));
        
        public static readonly DependencyProperty StrokeThicknessProperty =
            DependencyProperty.Register("StrokeThickness", typeof(double), typeof(StripeBase), new PropertyMetadata((double)1, new PropertyChangedCallback(StripeBase.OnPropertyChanged)));
        
        public static readonly DependencyProperty FillProperty =
            DependencyProperty.Register("Fill", typeof(Brush), typeof(StripeBase), new PropertyMetadata(new SolidColorBrush(Colors.LightGray), new PropertyChangedCallback(StripeBase.OnPropertyChanged)));


        /// <summary>
        /// Initializes a new instance of the <see cref="StripeBase"/> class. 
        /// </summary>
        protected StripeBase()
            : base()
        {
            // The key is the base type, not GetType(), so all subclasses share the StripeBase
            // default style unless their own constructor assigns another key after this one runs.
            this.DefaultStyleKey = typeof(StripeBase);
        }

        private static void OnPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// Gets or sets the <see cref="Brush"/> for the border of the stripe.
        /// </summary>
        public Brush Stroke
        {
            get { return (Brush)this.GetValue(StrokeProperty); }
            set { this.SetValue(StrokeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the thickness of the border of the stripe.
        /// </summary>
        public double StrokeThickness
        {
            get { return (double)this.GetValue(StrokeThicknessProperty); }
            set { this.SetValue(StrokeThicknessProperty, value); }
        }

        /// <summary>
        /// Gets or sets the <see cref="Brush"/> that fills the stripe.
        /// </summary>
        public Brush Fill
        {
            get { return (Brush)this.GetValue(FillProperty); }
            set { this.SetValue(FillProperty, value); }
        }
    }
}
