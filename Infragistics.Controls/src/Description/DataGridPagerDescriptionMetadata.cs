/*
 * Builds the static metadata dictionary for DataGridPager once per process and registers it under
 * the name DataGridPager, together with a factory for DataGridPagerDescription. When a context has
 * not already reported this dictionary, EnsureMetadata also registers the page-changed
 * event-argument metadata. That way a context that takes the pager also gets that type.
 */
namespace Infragistics.Controls.Description
{
    using Infragistics.Controls.Description;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Metadata provider for runtime type descriptions.
    /// </summary>
    public class DataGridPagerDescriptionMetadata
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

            // Runs only on the path past the HasMetadata check, after MarkSeen.
            PageChangedEventArgsDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["PagerText"] = "String";
            metadata["PageSize"] = "Number:int";
            metadata["PageCount"] = "Number:int";
            // A leading parenthesized list maps the property to per-platform names, here
            // ItemsSource for three prefixes. DataSourceRef and DataSource both point at that same
            // name, one as a data reference and one as an exported BaseDataSource type.
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
            metadata["DataSource"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)ExportedType:BaseDataSource:BaseDataSource";
            metadata["CurrentPage"] = "Number:int";
            // The part after a slash names a transform applied for that prefix. For the web
            // prefix, all four font keys feed one textStyle value.
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            metadata["Background"] = "Brush";
            metadata["Border"] = "Brush";
            metadata["PageChangedRef"] = "EventRef::pageChanged";
        }

        /// <summary>
        /// Registers type descriptions.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Needed first, because it is what creates _metadata before context.Register uses it.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("DataGridPager", () => new DataGridPagerDescription());
            context.Register("DataGridPager", _metadata);
        }
    }
}
