/*
 * Holds loosely typed values for a WebCell as object fields. Each setter stores the value and then
 * calls MarkDirty with the C# property name, which is also the key WebCellDescriptionMetadata uses
 * for that property.
 */
using Infragistics.JavaScript;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebCellDescription : Description 
	{
		private object _primaryKey;
		private object _state;
		/// <summary>
		/// PendingValue and EditValue are separate fields with separate dirty names, so setting one
		/// leaves the other unchanged.
		/// </summary>
		private object _pendingValue;
		private object _editValue;

		#region Type Property
		/// <summary>
		/// The WebCellDescription type.
		/// </summary>
		public virtual string Type
		{
			get { return "WebCell"; }
		}
		#endregion //Type

		#region PrimaryKey Property
		[ClientName( "primaryKey" )]
		public object PrimaryKey
		{
			get { return _primaryKey; }
			set 
			{ 
				_primaryKey = value;
				// The name passed is the C# name, not the ClientName: "PrimaryKey" rather than
				// "primaryKey".
				MarkDirty("PrimaryKey");
			}
		}
		#endregion //PrimaryKey

		#region State Property
		[ClientName( "state" )]
		public object State
		{
			get { return _state; }
			set 
			{ 
				_state = value;
				MarkDirty("State");
			}
		}
		#endregion //State

		#region PendingValue Property
		[ClientName( "pendingValue" )]
		public object PendingValue
		{
			get { return _pendingValue; }
			set 
			{ 
				_pendingValue = value;
				MarkDirty("PendingValue");
			}
		}
		#endregion //PendingValue

		#region EditValue Property
		[ClientName( "editValue" )]
		public object EditValue
		{
			get { return _editValue; }
			set 
			{ 
				_editValue = value;
				MarkDirty("EditValue");
			}
		}
		#endregion //EditValue
	}
}
