/*
 * Describes an event-argument type that carries no properties, and registers it under
 * FilterDialogRenderCompletedEventArgs. Its metadata dictionary is created once and stays empty,
 * so the context receives a factory and an empty entry set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	[DontHide]
	public class FilterDialogRenderCompletedEventArgsDescription : Description
	{
		public virtual string Type { get { return "FilterDialogRenderCompletedEventArgs"; } }
		public FilterDialogRenderCompletedEventArgsDescription() { }
	}
	public class FilterDialogRenderCompletedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Returns early for a context that already has this dictionary. Otherwise the
			// dictionary is only marked, and no dependents are registered.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
		}

		/// <summary>
		/// Adds no entries, so the dictionary passed to Register has zero keys.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The factory and the empty metadata share one name key.
			context.RegisterDescriptionConstructor("FilterDialogRenderCompletedEventArgs", () => { return new FilterDialogRenderCompletedEventArgsDescription(); });
			context.Register("FilterDialogRenderCompletedEventArgs", _metadata);
		}
	}
}
