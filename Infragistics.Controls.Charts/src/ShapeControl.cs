/*
 * Control that draws a Geometry through the Path named RootElement in its template, and switches
 * between the Normal and MouseOver visual states as the mouse enters and leaves. Setting Data
 * invalidates measure. MeasureOverride then hands the geometry to the template Path, first as is
 * and, if that throws an ArgumentException, as a copy from GeometryUtil.Duplicate. A flag records
 * that the original geometry went in directly, so a re-applied template gets a copy instead.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Input;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Shape control
	/// </summary>
	[TemplatePart(Name = RootElementName, Type = typeof(Path))]
	public class ShapeControl : Control
	{
		#region Members

		/// <summary>
		/// Must match the name of the Path in the control template; without it the Path property
		/// stays null and Data is never shown.
		/// </summary>
		private const string RootElementName = "RootElement";

		/// <summary>
		/// True once MeasureOverride has put the original Data geometry, not a copy, into the
		/// template Path; the Data setter resets it.
		/// </summary>
		private bool _dataUsed;

		#endregion // Members

		#region Properties

		private Path Path
		{
			get;
			set;
		}

		#endregion // Properties

		#region Dependancy Properties

		#region Data

		/// <summary>
		/// Identifies the <see cref="Data"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DataProperty =
			DependencyProperty.Register("Data",

			typeof(Geometry),

			typeof(ShapeControl),

			new PropertyMetadata(
				null,
				
				new PropertyChangedCallback(OnDataPropertyChanged)));
		
		private const string DataPropertyName = "Data";

		#endregion // Data

		#endregion // Dependancy Properties

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="ShapeControl"/> class.
		/// </summary>
		public ShapeControl()
		{
			DefaultStyleKey = typeof(ShapeControl);
		}

		#endregion // Constructor

		#region Methods

		/// <summary>
		/// Invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="System.Windows.Controls.Control.ApplyTemplate"/>. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// When we bind directly to the Data, we would hit the issue that the swatch Data would be null because the Freezable
			// is frozen.  We will now duplicate the Geometry if it has already been bound.
			if (this._dataUsed && this.Data != null)
				this.Data = GeometryUtil.Duplicate(this.Data);

			// The copy is assigned before the new template Path is fetched, so the next
			// MeasureOverride sees that Path's Data differ and hands it the copy.
			this.Path = base.GetTemplateChild(RootElementName) as Path;

			// Normal is entered without transitions when the template is applied; GoToState
			// returns false and changes nothing if the template lacks that state.
			VisualStateManager.GoToState(this, "Normal", false);
		}

		/// <summary>
		/// Overridable method providing implementation for the Measure pass of automatic layout.
		/// This is a step in the layout process.
		/// It follows style application and precedes the Arrange pass.
		/// You can override this method to provide behavior when the <see cref="System.Windows.Controls.Control" />:
		///  Performs clipping: If the desired size of your control exceeds the available size from layout system.
		/// Performs sizing: If your control has a <see cref="System.Windows.FrameworkElement.Width" />, <see cref="System.Windows.FrameworkElement.Height" />, <see cref="System.Windows.FrameworkElement.MaxWidth" />, <see cref="System.Windows.FrameworkElement.MaxHeight" />, <see cref="System.Windows.FrameworkElement.MinWidth" />, or <see cref="System.Windows.FrameworkElement.MinHeight" /> that conflicts with the parent's allocated size for your control.
		/// Performs 'docking' or <see cref="System.Windows.Thickness" />-like layout: If <see cref="System.Windows.FrameworkElement.Width" /> or <see cref="System.Windows.FrameworkElement.Height" /> is <see cref="System.Double.NaN" />, but the parent gave your control sufficient <see cref="System.Windows.SizeChangedInfo.NewSize" /> to render your control.
		/// Interprets non-fixed sizing: A parent asking your control its desired size given less than that amount of size. This implies an elastic layout, where your control can be sized smaller than what it desires. How your control will handle "infinite" space request. This is in a less common scenario where a value of &gt;see cref="System.Double.PositiveInfinity" /&lt; is passed as an available <see cref="System.Windows.Size" /> dimension.
		/// </summary>
		/// <param name="availableSize">The available size.</param>
		/// <returns>
		/// A <see cref="System.Windows.Size"/> object that represents the amount of layout space needed by the parent.
		/// </returns>
		/// <remarks>
		/// For more information, see <a href="http://msdn.microsoft.com/en-us/library/ms590962.aspx">How to: Develop a Custom Standard Control</a>.
		/// </remarks>
		protected override Size MeasureOverride(Size availableSize)
		{
			// Runs only once a template Path exists and only when its Data differs from the Data
			// property, so unchanged geometry costs nothing per measure pass.
			if (this.Path != null && this.Path.Data != this.Data)
			{
				// When we bind directly to the Data, we would hit the issue that the swatch Data would be 
				// null because the Freezable is frozen.  We will now duplicate the Geometry so we don't 
				// hit this issue.  We will try using the original though.
				try
				{
					this.Path.Data = this.Data;
					this._dataUsed = true;
				}
				catch (ArgumentException)
				{
					this.Path.Data = GeometryUtil.Duplicate(this.Data);
				}
			}

			return base.MeasureOverride(availableSize);
		}

		#endregion // Methods

		#region Properties

		/// <summary>
		/// Gets or sets the <see cref="System.Windows.Media.Geometry"/> for the shape.
		/// </summary>
		/// <value>The <see cref="System.Windows.Media.Geometry"/> for the shape.</value>
		public Geometry Data
		{
			get
			{
				return this.GetValue(DataProperty) as Geometry; 
			}
			set
			{
				// Only assignments through this wrapper reset the flag; a binding or style writes
				// DataProperty directly and leaves the flag as is.
				this._dataUsed = false;

				this.SetValue(DataProperty, value); 
			}
		}

		#endregion // Properties
		#region Event Handlers

		#region OnDataPropertyChanged

		private static void OnDataPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			ShapeControl shapeControl = o as ShapeControl;
			if (shapeControl != null)
			{
				// Invalidating measure is what gets a new geometry to the template Path, since
				// MeasureOverride does the assignment.
				shapeControl.InvalidateMeasure();
			}
		}
		#endregion // OnDataPropertyChanged

		#endregion // Event Handlers

		#region Mouse over states

		/// <summary>
		/// Called before the <see cref="E:System.Windows.UIElement.MouseEnter"/> event occurs.
		/// </summary>
		/// <param name="e">The data for the event.</param>
		protected override void OnMouseEnter(MouseEventArgs e)
		{
			// MouseOver and Normal are entered with transitions here, unlike the initial Normal
			// state set in OnApplyTemplate.
			VisualStateManager.GoToState(this, "MouseOver", true);

			base.OnMouseEnter(e);
		}

		/// <summary>
		/// Invoked when an unhandled <see cref="E:System.Windows.Input.Mouse.MouseLeave"/> attached event reaches an element in its route that is derived from this class. Implement this method to add class handling for this event.
		/// </summary>
		/// <param name="e">The <see cref="T:System.Windows.Input.MouseEventArgs"/> that contains the event data.</param>
		protected override void OnMouseLeave(MouseEventArgs e)
		{
			VisualStateManager.GoToState(this, "Normal", true);

			base.OnMouseLeave(e);
		}
		#endregion // Mouse over states
	}
}
