/*
 * Registers the row-expansion event args description, which has no properties of its own, under
 * "DataSourceRowExpansionChangedEventArgs" with an empty property table.
 */
namespace Infragistics.Controls.Description
{
    using Infragistics.Controls;
    using Infragistics.Controls.Charts;
    using Infragistics.Controls.Primitives;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media.Animation;
    using System.Collections.Generic;
    using System.ComponentModel;
	
	public class DataSourceRowExpansionChangedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			
			context.MarkSeen(_metadata);
		}

		/// <summary>
		/// Adds no entries, so the registered table is an empty dictionary rather than null.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
		}
		
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // A factory is still registered, so the context can build an instance from the key
            // even though there are no properties.
            context.RegisterDescriptionConstructor("DataSourceRowExpansionChangedEventArgs", () => new DataSourceRowExpansionChangedEventArgsDescription());
            context.Register("DataSourceRowExpansionChangedEventArgs", _metadata);
        }
        
	}
}
