/*
 * Describes a column exchanger by its int TargetIndex and registers it under "ColumnExchanger".
 * EnsureMetadata fills the one-entry table once and marks it seen for a context that does not yet
 * report it. Register then adds a constructor that returns a new description and registers the
 * table. The setter stores the value and calls MarkDirty with "TargetIndex", the same string as
 * the table key.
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
	public class ColumnExchangerDescription : Description
	{
		#region Type
		[ClientName("targetIndex")]
		public int TargetIndex
		{
			get { return _targetIndex; }
			set { _targetIndex = value; MarkDirty("TargetIndex"); }
		}
		/// <summary>
		/// Starts at 0 from default(int), so a description whose index was never set reports index
		/// 0.
		/// </summary>
		int _targetIndex = default(int);
		#endregion
		public virtual string Type
		{
			get { return "ColumnExchanger"; }
		} 
	}

	public class ColumnExchangerDescriptionMetadata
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

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["TargetIndex"] = "Number:int";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ColumnExchanger", () => { return new ColumnExchangerDescription(); });
			context.Register("ColumnExchanger", _metadata);
		}
	}
}
