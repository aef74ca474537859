/*
 * Defines the description for template section header cell updating event arguments, which carries
 * only its Type string, and registers it under "TemplateSectionHeaderCellUpdatingEventArgs". Its
 * fill adds nothing, so the context receives an empty but non-null dictionary for this type.
 */
using Infragistics;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class TemplateSectionHeaderCellUpdatingEventArgsDescription : Description
	{
		/// <summary>
		/// This is declared virtual rather than override because the class derives straight from
		/// Description. The string matches the key used in Register.
		/// </summary>
		public virtual string Type { get { return "TemplateSectionHeaderCellUpdatingEventArgs"; } }
	}

	public class TemplateSectionHeaderCellUpdatingEventArgsDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		/// <summary>
		/// Calls no base fill, so no inherited property entries are added.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("TemplateSectionHeaderCellUpdatingEventArgs", () => new TemplateSectionHeaderCellUpdatingEventArgsDescription());
			context.Register("TemplateSectionHeaderCellUpdatingEventArgs", _metadata);
		}

	}
}
