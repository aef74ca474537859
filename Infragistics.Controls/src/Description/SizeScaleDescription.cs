/*
 * Carries the range and logarithm settings of a size scale, each exposed under its ClientName and
 * recorded through MarkDirty on every write. SizeScaleDescriptionMetadata registers a constructor
 * that creates this type, along with a table whose keys match these property names. The Type
 * string "SizeScale" is the key used for both.
 */
using System;
using System.Windows;
using System.ComponentModel;
using Infragistics.Web.Design;
using Infragistics.Win.DataVisualization;
using Infragistics.Web.ClientSerialization;
using Infragistics.Win;
namespace Infragistics.Controls.Description
{
	[global::System.Runtime.CompilerServices.DontHide]
	[global::System.Runtime.CompilerServices.DontObfuscate]
	public class SizeScaleDescription : Description
	{
		/// <summary>
		/// Declared virtual rather than override; it returns the key under which the metadata class
		/// registers both the constructor and the table.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "SizeScale";
			}
		}
		/// <summary>
		/// The minimum and maximum pairs are stored independently, and no setter checks that a
		/// minimum stays below its maximum.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientName("globalMinimum")]
		public System.Double GlobalMinimum
		{
			get
			{
				return _globalMinimum;
			}
			set
			{
				_globalMinimum = value;
				this.MarkDirty("GlobalMinimum");
			}
		}
		[global::System.Runtime.CompilerServices.ClientName("globalMaximum")]
		public System.Double GlobalMaximum
		{
			get
			{
				return _globalMaximum;
			}
			set
			{
				_globalMaximum = value;
				this.MarkDirty("GlobalMaximum");
			}
		}
		[global::System.Runtime.CompilerServices.ClientName("minimumValue")]
		public System.Double MinimumValue
		{
			get
			{
				return _minimumValue;
			}
			set
			{
				_minimumValue = value;
				this.MarkDirty("MinimumValue");
			}
		}
		[global::System.Runtime.CompilerServices.ClientName("maximumValue")]
		public System.Double MaximumValue
		{
			get
			{
				return _maximumValue;
			}
			set
			{
				_maximumValue = value;
				this.MarkDirty("MaximumValue");
			}
		}
		[global::System.Runtime.CompilerServices.ClientName("isLogarithmic")]
		public System.Boolean IsLogarithmic
		{
			get
			{
				return _isLogarithmic;
			}
			set
			{
				_isLogarithmic = value;
				this.MarkDirty("IsLogarithmic");
			}
		}
		/// <summary>
		/// An int, matching the Number:int entry in the metadata. It reads as 0 until set, and
		/// setting it does not depend on IsLogarithmic.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientName("logarithmBase")]
		public System.Int32 LogarithmBase
		{
			get
			{
				return _logarithmBase;
			}
			set
			{
				_logarithmBase = value;
				this.MarkDirty("LogarithmBase");
			}
		}
		/// <summary>
		/// Holds the event reference as a string in a field without the Ref suffix; the metadata
		/// maps this property to EventRef::propertyUpdated.
		/// </summary>
		[global::System.Runtime.CompilerServices.NativeProperty]
		[global::System.Runtime.CompilerServices.ClientName("propertyUpdatedRef")]
		public System.String PropertyUpdatedRef
		{
			get
			{
				return _propertyUpdated;
			}
			set
			{
				_propertyUpdated = value;
				this.MarkDirty("PropertyUpdatedRef");
			}
		}
		#region Members
		private double _globalMinimum;
		private double _globalMaximum;
		private double _minimumValue;
		private double _maximumValue;
		private bool _isLogarithmic;
		private int _logarithmBase;
		private string _propertyUpdated;
		#endregion
	}
}
