/*
 * Carries the old and new minimum and maximum of an axis range as four doubles; each setter calls
 * MarkDirty with the matching metadata key. Type returns "AxisRangeChangedEventArgs", the name its
 * metadata class registers it under.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
namespace Infragistics.Controls.Description
{
	[DontHide]
    [DontObfuscate]
    public class AxisRangeChangedEventArgsDescription : Description 
    {
		/// <summary>
		/// Old and new values are separate fields; nothing here checks that a minimum is below its
		/// maximum or that old and new values differ.
		/// </summary>
		private
		double _oldMinimumValue;
		[ClientName("oldMinimumValue")]
		public
		double OldMinimumValue
		{
			get
			{
				return this._oldMinimumValue;
			}
			set
			{
				this._oldMinimumValue = value;
				MarkDirty("OldMinimumValue");
			}
		}
		private
		double _minimumValue;
		[ClientName("minimumValue")]
		public
		double MinimumValue
		{
			get
			{
				return this._minimumValue;
			}
			set
			{
				this._minimumValue = value;
				MarkDirty("MinimumValue");
			}
		}
		private
		double _oldMaximumValue;
		[ClientName("oldMaximumValue")]
		public
		double OldMaximumValue
		{
			get
			{
				return this._oldMaximumValue;
			}
			set
			{
				this._oldMaximumValue = value;
				MarkDirty("OldMaximumValue");
			}
		}
		private
		double _maximumValue;
		[ClientName("maximumValue")]
		public
		double MaximumValue
		{
			get
			{
				return this._maximumValue;
			}
			set
			{
				this._maximumValue = value;
				MarkDirty("MaximumValue");
			}
		}
		/// <summary>
		/// Declared virtual, so a subclass may return a different registered name.
		/// </summary>
		public
		virtual string Type
		{
			get
			{
				return "AxisRangeChangedEventArgs";
			}
		}

		public AxisRangeChangedEventArgsDescription() : base()
		    {
		    } // constructor
    } // AxisRangeChangedEventArgsDescription
} // Infragistics.Controls.Description
