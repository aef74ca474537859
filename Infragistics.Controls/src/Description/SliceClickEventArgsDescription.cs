/*
 * Carries a slice click's selected and exploded flags plus a string reference to the source event,
 * and marks each property dirty when it is set. Its Type string matches the key under which
 * SliceClickEventArgsDescriptionMetadata registers the constructor and the table.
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
	public class SliceClickEventArgsDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "SliceClickEventArgs";
			}
		}
		[global::System.Runtime.CompilerServices.ClientName("isSelected")]
		public System.Boolean IsSelected
		{
			get
			{
				return _isSelected;
			}
			set
			{
				_isSelected = value;
				this.MarkDirty("IsSelected");
			}
		}
		[global::System.Runtime.CompilerServices.ClientName("isExploded")]
		public System.Boolean IsExploded
		{
			get
			{
				return _isExploded;
			}
			set
			{
				_isExploded = value;
				this.MarkDirty("IsExploded");
			}
		}
		/// <summary>
		/// Unlike the Ref properties on the series descriptions, this one has no NativeProperty
		/// attribute, and its metadata entry is a DataRef rather than an EventRef.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientName("originalEventRef")]
		public System.String OriginalEventRef
		{
			get
			{
				return _originalEventRef;
			}
			set
			{
				_originalEventRef = value;
				this.MarkDirty("OriginalEventRef");
			}
		}
		#region Members
		/// <summary>
		/// Both flags default to false and the reference to null until they are set.
		/// </summary>
		private bool _isSelected;
		private bool _isExploded;
		private string _originalEventRef;
		#endregion
	}
}
