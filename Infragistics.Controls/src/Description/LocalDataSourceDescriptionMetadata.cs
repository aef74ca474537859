/*
 * Registers the local data source with a context, filling its static dictionary from the base data
 * source entries plus one entry of its own.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls.Description;
using Infragistics.Controls;


namespace Infragistics.Controls.Description
{
	public class LocalDataSourceDescriptionMetadata
	{
		internal static Dictionary<string, string> _Metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_Metadata == null)
			{
				_Metadata = new Dictionary<string, string>();
				LocalDataSourceDescriptionMetadata.FillMetadata(_Metadata);
			}
			if (context.HasMetadata(_Metadata))
			{
				return;
			}
			context.MarkSeen(_Metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
						BaseDataSourceDescriptionMetadata.FillMetadata(metadata);
			// Assigned after the base entries, so this value replaces any DataSourceRef the base
			// already set; the dictionary indexer overwrites and does not throw on a duplicate
			// key.
			metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,j:dataSource,wf:ItemsSource)DataRef::object";
		}

		public static void Register (TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("LocalDataSource", delegate() { return new LocalDataSourceDescription(); });
			context.Register("LocalDataSource", _Metadata);
		}
	}
}
