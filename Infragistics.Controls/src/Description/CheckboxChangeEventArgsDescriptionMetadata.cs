/*
 * Registers the "CheckboxChangeEventArgs" description with a TypeDescriptionContext. The
 * key-to-type-tag dictionary is built once and kept in a static field. Register then adds a
 * constructor and that dictionary under the same name. EnsureMetadata has to run first inside
 * Register, because _metadata stays null until it does.
 */
using Infragistics.Controls.Description;

using System;
using System.Collections.Generic;


namespace Infragistics.Controls.Description
{
	#region Class: CheckboxChangeEventArgsDescriptionMetadata
	public class CheckboxChangeEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				CheckboxChangeEventArgsDescriptionMetadata.FillMetadata(_metadata);
			}

			// When HasMetadata returns true, the context has already marked this dictionary, so
			// MarkSeen is skipped.
			if (context.HasMetadata(_metadata))
				return;
			else
				context.MarkSeen(_metadata);
				
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["IsChecked"] = @"Boolean";
			metadata["IsIndeterminate"] = @"Boolean";
			}

        /// <summary>
        /// Registers this description module with the context.
        /// </summary>
        /// <param name="context"></param>
        public static void Register(TypeDescriptionContext context)
        {
            CheckboxChangeEventArgsDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CheckboxChangeEventArgs", () => { return new CheckboxChangeEventArgsDescription(); });
            context.Register("CheckboxChangeEventArgs", _metadata);
        }
	}
    #endregion // CheckboxChangeEventArgsDescriptionMetadata
}
