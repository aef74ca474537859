/*
 * Describes a group of column filter conditions with an or-operator flag and a single Item,
 * registered under "ColumnFilterConditionGroup". Item is typed as
 * ColumnFilterConditionDescription, the abstract base, so any derived condition, including another
 * group, can be stored there. EnsureMetadata registers the base condition's metadata as the
 * referenced type after marking this table seen.
 */
using Infragistics.Controls.Grids.Primitives;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System;
using System.ComponentModel;
using Infragistics;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
	// marshalByValue classes
	[DontHide]
	[DontObfuscate]
	public class ColumnFilterConditionGroupDescription : ColumnFilterConditionDescription
	{
		#region Type
		[ClientName("usesOrOperator")]
		public bool UsesOrOperator
		{
			get { return _usesOrOperator; }
			set { _usesOrOperator = value; MarkDirty("UsesOrOperator"); }
		}
		bool _usesOrOperator = default(bool);
		#endregion
		#region Type
		/// <summary>
		/// Typed as the abstract base; a nested group fits here because
		/// ColumnFilterConditionGroupDescription derives from it.
		/// </summary>
		[ClientName("item")]
		public ColumnFilterConditionDescription Item
		{
			get { return _item; }
			set { _item = value; MarkDirty("Item"); }
		}
		ColumnFilterConditionDescription _item = default(ColumnFilterConditionDescription);
		#endregion
		public override string Type
		{
			get { return "ColumnFilterConditionGroup"; }
		} 
	}

	public class ColumnFilterConditionGroupDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			// lazy-load the metadata
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// if this type has already been seen return otherwise mark it as seen
			if (context.HasMetadata(_metadata)) {
				return;
			}
			context.MarkSeen(_metadata);
			// ensure that all the types this type references have been registered
			ColumnFilterConditionDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Contributes no entries because the base table is empty, which leaves UsesOrOperator
			// and Item as the only two keys.
			ColumnFilterConditionDescriptionMetadata.FillMetadata(metadata);
			metadata["UsesOrOperator"] = "Boolean";
			// Unlike the other ExportedType values in these files, the prefixed items here name
			// this[] rather than a property name.
			metadata["Item"] = "(w:this[],wf:this[])ExportedType:ColumnFilterCondition";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ColumnFilterConditionGroup", () => { return new ColumnFilterConditionGroupDescription(); });
			context.Register("ColumnFilterConditionGroup", _metadata);
		}
	}
}
