/*
 * Builds and registers the description metadata for the ComboBoxColumn type. A static
 * name-to-type-string dictionary is filled once per process, marked as seen in the
 * TypeDescriptionContext, and then registered under "ComboBoxColumn" together with a constructor
 * that returns a new ComboBoxColumnDescription.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
    public class ComboBoxColumnDescriptionMetadata
    {
    private static Dictionary<string, string>? _metadata;
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata is null)
        {
            _metadata = new();
            FillMetadata(_metadata);
        }

        if (context.HasMetadata(_metadata))
        {
            return;
        }

        context.MarkSeen(_metadata);
    }

    

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        // Base column entries are written first, so any key the lines below repeat replaces the
        // base value.
        DataGridColumnDescriptionMetadata.FillMetadata(metadata);
        // The data source is exposed both as a data reference and as an exported BaseDataSource
        // type.
        metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
        metadata["DataSource"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)ExportedType:BaseDataSource:BaseDataSource";
        metadata["TextField"] = "String";
        metadata["ValueField"] = "String";
    }

    public static void Register(TypeDescriptionContext context)
    {
        // Ensure all metadata present
        EnsureMetadata(context);

        // instantiator
        context.RegisterDescriptionConstructor("ComboBoxColumn", delegate() {
            return new ComboBoxColumnDescription();
        });

        // metadata
        context.Register("ComboBoxColumn", _metadata!);
    }
    }

    [DontObfuscate]
    public class ComboBoxColumnDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ComboBoxColumnDescriptionMetadata.Register(context);
        }
    }
}
