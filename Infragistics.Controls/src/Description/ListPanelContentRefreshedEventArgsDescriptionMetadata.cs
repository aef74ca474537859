/*
 * Registers the content-refreshed event arguments type; ListPanelDescriptionMetadata calls
 * Register here while handling a context that does not yet report the list panel dictionary.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls.Description;
using Infragistics.Controls;


namespace Infragistics.Controls.Description
{
	public class ListPanelContentRefreshedEventArgsDescriptionMetadata
	{
		internal static Dictionary<string, string> _Metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_Metadata == null)
			{
				_Metadata = new Dictionary<string, string>();
				ListPanelContentRefreshedEventArgsDescriptionMetadata.FillMetadata(_Metadata);
			}
			if (context.HasMetadata(_Metadata))
			{
				return;
			}
			context.MarkSeen(_Metadata);
		}

		/// <summary>
		/// Adds no entries, so the dictionary registered for this type stays empty.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
		}

		public static void Register (TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The delegate builds a new description each time it is invoked.
			context.RegisterDescriptionConstructor("ListPanelContentRefreshedEventArgs", delegate() { return new ListPanelContentRefreshedEventArgsDescription(); });
			context.Register("ListPanelContentRefreshedEventArgs", _Metadata);
		}
	}
}
