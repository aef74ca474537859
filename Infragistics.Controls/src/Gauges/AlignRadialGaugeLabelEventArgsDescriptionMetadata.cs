/*
 * Registers the align-radial-gauge-label event arguments description in a TypeDescriptionContext:
 * a factory under its Type key, plus a table built once into a static field. The table is copied
 * entirely from the format-radial-gauge-label metadata, because this description adds no
 * properties.
 */
namespace Infragistics.Controls.Gauges
{
	using System.Collections.Generic;
	using Infragistics;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Media.Animation;
	using Infragistics.Controls.Gauges;
	using Infragistics.Controls.Charts;
	using Infragistics.Shared;
	using Infragistics.Shared.Serialization;
	using Infragistics.Licensing;
	using Infragistics.Collections;
	using Infragistics.DragDrop;
	using Infragistics.Authentication;
	using Infragistics.Description;

#pragma warning disable 436

	public class AlignRadialGaugeLabelEventArgsDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if(_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			// When the context already knows this table, only MarkSeen is skipped; the constructor
			// and the table are still registered afterwards.
			if (context.HasMetadata(_metadata))
			{
				return ;
			}
			context.MarkSeen(_metadata);
		

		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			FormatRadialGaugeLabelEventArgsDescriptionMetadata.FillMetadata(metadata);
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
		    // The key must equal the Type string of AlignRadialGaugeLabelEventArgsDescription so
		    // that the constructed object and its table agree.
		    context.RegisterDescriptionConstructor( "AlignRadialGaugeLabelEventArgs", () =>
		    {
		        return new AlignRadialGaugeLabelEventArgsDescription();
		    });
			context.Register("AlignRadialGaugeLabelEventArgs", _metadata);
		}
	}
}
