/*
 * Describes the arguments of a ToolActionPerformed event: an IsAggregate flag, a single Detail,
 * and an array DetailCollection, both of ToolActionEventDetailDescription. Unlike the info
 * descriptions, it declares no marshalling fields, and its Type is virtual.
 */
#pragma warning disable 1591

using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	[DontHide]
	public class ToolActionPerformedEventArgsDescription : Description
	{
		private bool _isAggregate;
		private Infragistics.Controls.Description.ToolActionEventDetailDescription _detail;
		private Infragistics.Controls.Description.ToolActionEventDetailDescription[] _detailCollection;

		public virtual string Type
		{
			get
			{
				return "ToolActionPerformedEventArgs";
			}
		}

		
		
		
		[ClientName("isAggregate")]
		public bool IsAggregate
		{
			get
			{
				return this._isAggregate;
			}
			set
			{
				this._isAggregate = value;
				this.MarkDirty("IsAggregate");
			}
		}
		[ClientName("detail")]
		public ToolActionEventDetailDescription Detail
		{
			get
			{
				return this._detail;
			}
			set
			{
				// Detail and DetailCollection are set independently; neither setter clears or
				// updates the other.
				this._detail = value;
				this.MarkDirty("Detail");
			}
		}
		[ClientName("detailCollection")]
		public ToolActionEventDetailDescription[] DetailCollection
		{
			get
			{
				return this._detailCollection;
			}
			set
			{
				// The array reference is kept, so editing its elements later calls no MarkDirty.
				this._detailCollection = value;
				this.MarkDirty("DetailCollection");
			}
		}
	}
}

#pragma warning restore 1591
