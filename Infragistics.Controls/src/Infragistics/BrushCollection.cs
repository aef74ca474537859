using System;
using System.Windows.Media;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Collections;
using System.Linq;
using System.Windows;
using System.ComponentModel;
namespace Infragistics
{
	/// <summary>
	/// An ObservableCollection of standard brushes.
	/// </summary>
	[System.Runtime.CompilerServices.XamWrapperWidgetNamespace( "Infragistics.XamarinForms" )]
	[TypeConverter( typeof( SolidBrushCollectionConverter ) )]
	public class BrushCollection : ObservableCollection<Brush>
	{
		private static Random random = new Random();
		private InterpolationMode _interpolationMode;

		/// <summary>
		/// Intercepts inserting a brush into the collection for freeze checking.
		/// </summary>
		protected override void InsertItem(int index, Brush item)
		{
			if (item.CanFreeze)
				item.Freeze();
			base.InsertItem(index, item);
		}
		/// <summary>
		/// Intercepts setting a brush in the collection for freeze checking.
		/// </summary>
		protected override void SetItem(int index, Brush item)
		{
			if (item.CanFreeze)
				item.Freeze();
			base.SetItem(index, item);
		}
		/// <summary>
		/// Returns a random Brush from the collection.
		/// </summary>
		public Brush SelectRandom()
		{
			return this[random.Next(Count)];
		}

		/// <summary>
		/// The <see cref="InterpolationMode"/> used for interpolation between brushes if the index is not an exact index to a Brush.
		/// Default value is <see cref="InterpolationMode.SRGB"/>.
		/// </summary>
		public InterpolationMode InterpolationMode 
		{ 
			get { return _interpolationMode; }
			set
			{
				if (_interpolationMode != value)
				{
					_interpolationMode = value;
					this.OnCollectionChanged( new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Reset ) );
				}
			}
		}

		/// <summary>
		/// Sets get the Brush for the specified index with interpolation, if the index is not an exact index of a Brush in the collection.
		/// </summary>
		public new Brush this[double index]
		{
			get
			{
				return BrushCollectionUtil.GetInterpolatedBrush( this, index );
			}
		}

		/// <summary>
		/// Sets get the Brush for the specified index.
		/// </summary>
		public new Brush this[int index]
		{
			get 
			{
				if ( index < 0 || index >= this.Count )
					return null;

				return base[index];
			}
			set 
			{ 
				base[index] = value; 
			}
		}

		/// <summary>
		/// Determines if a given object is equal to this <see cref="BrushCollection"/>.
		/// </summary>
		public override bool Equals([System.Runtime.CompilerServices.SwiftParameterLabel("other")] object obj)
		{
			if ( obj == null )
			{
				return false;
			}

			BrushCollection other = obj as BrushCollection;

			if ( other == null )
			{
				return false;
			}

			if ( other.Count != this.Count )
			{
				return false;
			}

			for ( int i = 0; i < other.Count; i++ )
			{
				if ( !( other[ i ].Equals( this[ i ] ) ) )
				{
					return false;
				}
			}

			return true;
		}

		internal static BrushCollection From( IList<string> colorStrings )
		{
			BrushCollection result = new BrushCollection();
			foreach ( string colorString in colorStrings )
			{
				Brush brush = ColorUtil.ToBrush( ColorUtil.FromString( colorString ) );
                if (brush != null)
                {
					result.Add( brush );
                }
			}
			return result;
		}
	}

	public class BrushCollectionUtil
	{
		/// <summary>
		/// Interpolates a Brush from one of the key brushes in the collection.
		/// </summary>
		public static Brush GetInterpolatedBrush(BrushCollection target, [System.Runtime.CompilerServices.SwiftMutableParameter] double index)
		{
			if (double.IsNaN(index))
				return null;
			index = MathUtil.Clamp(index, 0, target.Count - 1);
			int low = (int)Math.Floor(index);
			if (low == index)
				return target[low];
			return BrushUtil.GetInterpolation(target[low], index - low, target[low + 1], target.InterpolationMode);
		}

		internal static BrushCollection From( IList<Color> colors )
		{
			BrushCollection result = new BrushCollection();
			foreach ( Color color in colors )
			{
				Brush brush = ColorUtil.ToBrush( color );
                if (brush != null)
                {
					result.Add( brush );
                }
			}
			return result;
		}
	}
}
