/*
 * Builds a static name-to-type-tag map, with "Index" tagged "Number:int" and "IsChecked" tagged
 * "Boolean". It then registers that map and a factory under "CheckedChangedEventArgs".
 * CheckboxListDescriptionMetadata calls Register from its own EnsureMetadata.
 */
using Infragistics.Controls.Description;

using System;
using System.Collections.Generic;


namespace Infragistics.Controls.Description
{
	#region Class: CheckedChangedEventArgsDescriptionMetadata
	public class CheckedChangedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The map is filled once per process and shared by every context; later calls skip
			// FillMetadata.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				CheckedChangedEventArgsDescriptionMetadata.FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;
			else
				context.MarkSeen(_metadata);
				
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["Index"] = @"Number:int";
			metadata["IsChecked"] = @"Boolean";
			}

        /// <summary>
        /// Registers this description module with the context.
        /// </summary>
        /// <param name="context"></param>
        public static void Register(TypeDescriptionContext context)
        {
            // This call must stay before Register below, which would otherwise get a null
            // dictionary on the first run.
            CheckedChangedEventArgsDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CheckedChangedEventArgs", () => { return new CheckedChangedEventArgsDescription(); });
            context.Register("CheckedChangedEventArgs", _metadata);
        }
	}
    #endregion // CheckedChangedEventArgsDescriptionMetadata
}
