using System.Linq;
using System.Collections.Generic;
using Infragistics.Themes;
using System.Windows;

namespace Infragistics
{
	/// <summary>
	/// Defines a collection of animation properties for a clearly defined position in time.
	/// </summary>
	internal class AnimationKeyFrame
	{
		private AnimationKeyFrameProperty[] _propertiesCache;

		private Dictionary<UIElementPropertyId, AnimationKeyFrameProperty> _propertiesMap;
		private List<AnimationKeyFrameProperty> _properties = new List<AnimationKeyFrameProperty>();

		/// <summary>
		/// Default constructor.
		/// </summary>
		public AnimationKeyFrame()
		{
			Offset = double.NaN;
		}

		/// <summary>
		/// Constructor, with an initial offset given.
		/// </summary>
		public AnimationKeyFrame(double offset)
		{
			this.Offset = offset;
		}

		/// <summary>
		/// The exact offset of this keyframe in a <see cref="AnimationKeyFrameEffect"/>.
		/// </summary>
		public double Offset { get; set; }

		/// <summary>
		/// The collection of properties for this key frame.
		/// </summary>
		public AnimationKeyFrameProperty[] Properties
		{
			get
			{
				if (_propertiesCache == null)
				{
					_propertiesCache = _properties.ToArray();
				}

				return _propertiesCache;
			}
		}

		/// <summary>
		/// Gets an <see cref="AnimationKeyFrameProperty"/> for the given <see cref="UIElementPropertyId"/>. 
		/// </summary>
		public AnimationKeyFrameProperty GetProperty(UIElementPropertyId id)
		{

			if (_propertiesMap == null)
			{
				_propertiesMap = new Dictionary<UIElementPropertyId, AnimationKeyFrameProperty>();

				for (var i = 0; i < this.Properties.Length; i++)
				{
					_propertiesMap[this.Properties[i].PropertyId] = this.Properties[i];
				}
			}

			if (_propertiesMap.ContainsKey(id))
			{
				return _propertiesMap[id];
			}

			return null;
		}

		/// <summary>
		/// Creates a new instance of the key frame.
		/// </summary>
		/// <returns>A new instance of the key frame.</returns>
		public static AnimationKeyFrame Create()
		{
			return new AnimationKeyFrame();
		}

		/// <summary>
		/// Creates a new instance of the key frame with offset description.
		/// </summary>
		public static AnimationKeyFrame CreateWithOffset(double offset)
		{
			return new AnimationKeyFrame()
			{
				Offset = offset
			};
		}

		/// <summary>
		/// Creates a keyframe with a given offset and an initial array of properties.
		/// </summary>
		public static AnimationKeyFrame CreateWithOffsetAndProperties(double offset, AnimationKeyFrameProperty[] properties)
		{
			AnimationKeyFrame keyFrame = new AnimationKeyFrame()
			{
				Offset = offset
			};

			keyFrame._properties.AddRange(properties);

			return keyFrame;
		}

		/// <summary>
		/// Adds a given <see cref="AnimationKeyFrameProperty"/> to the key frame.
		/// </summary>
		/// <param name="property">The property to add.</param>
		/// <returns>The key frame instance to chain the operation.</returns>
		public AnimationKeyFrame Add(AnimationKeyFrameProperty property)
		{
			_properties.Add(property);
			_propertiesCache = null;
			_propertiesMap = null;
			return this;
		}
	}
}
