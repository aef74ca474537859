using Infragistics.Themes;
using System.Windows;
using System.Windows.Media;

namespace Infragistics
{
	/// <summary>
	/// Describes a property and a value for a time offset in a key frame animation.
	/// </summary>
	internal class AnimationKeyFrameProperty
	{
		private object _value;

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="id">The id of the property.</param>
		/// <param name="value">The value to set the property to.</param>
		public AnimationKeyFrameProperty(UIElementPropertyId id, object value)
		{
			this.PropertyId = id;
			this.Value = value;
		}

		/// <summary>
		/// The id of the property to animate.
		/// </summary>
		public UIElementPropertyId PropertyId { get; private set; }

		/// <summary>
		/// The value to set at a given time in the <see cref="AnimationKeyFrameEffect"/>.
		/// </summary>
		public object Value
		{
			get
			{
				return _value;
			}
			set
			{
				var coercedValue = this.CheckCoercions(value);
				_value = coercedValue;
			}
		}

		private object CheckCoercions(object value)
		{
			if(this.PropertyId == UIElementPropertyId.None)
			{
				return value;
			}

			if (this.PropertyId == UIElementPropertyId.Transform)
			{
				Matrix matrix = TransformMatrixHelpler.CoerceToMatrix(value);

				return new MatrixTransform()
				{
					Matrix = matrix
				};
			}

			return value;
		}
	}
}
