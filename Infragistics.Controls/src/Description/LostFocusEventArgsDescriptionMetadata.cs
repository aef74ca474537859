/*
 * Registers the lost-focus event arguments with a context, binding the name to a constructor
 * delegate and to a dictionary that stays empty.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls.Description;
using Infragistics.Controls;


namespace Infragistics.Controls.Description
{
	public class LostFocusEventArgsDescriptionMetadata
	{
		internal static Dictionary<string, string> _Metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_Metadata == null)
			{
				_Metadata = new Dictionary<string, string>();
				LostFocusEventArgsDescriptionMetadata.FillMetadata(_Metadata);
			}
			if (context.HasMetadata(_Metadata))
			{
				return;
			}
			context.MarkSeen(_Metadata);
		}

		/// <summary>
		/// Adds nothing, so the registered dictionary is empty, yet EnsureMetadata still runs the
		/// HasMetadata and MarkSeen check on it.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
		}

		public static void Register (TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("LostFocusEventArgs", delegate() { return new LostFocusEventArgsDescription(); });
			context.Register("LostFocusEventArgs", _Metadata);
		}
	}
}
