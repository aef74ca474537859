/*
 * Describes the abstract base of column filter conditions, which has no properties of its own, and
 * registers an empty table under "ColumnFilterCondition". No constructor is registered, in line
 * with the abstract class.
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
	public abstract class ColumnFilterConditionDescription : Description
	{
		public virtual string Type
		{
			get { return "ColumnFilterCondition"; }
		} 
	}

	public class ColumnFilterConditionDescriptionMetadata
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
		}

		/// <summary>
		/// Empty, so derived FillMetadata methods that start by calling this one inherit no
		/// entries. An entry added here would appear in both the comparison and the group condition
		/// tables.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("ColumnFilterCondition", _metadata);
		}
	}
}
