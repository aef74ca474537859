/*
 * Builds the dictionary that describes a grid column, with type-level markers, one kind string for
 * each WebColumnDescription property, a few "@"-suffixed extras and two further type-level keys,
 * and registers it with a factory under "WebColumn". On a context's first visit, EnsureMetadata
 * marks the dictionary seen, registers the three nested types the column refers to and then calls
 * Register again. That inner call returns early from EnsureMetadata and registers the column,
 * after which the outer Register registers it once more.
 */
using Infragistics.Controls.Description;
using Infragistics.Internal;
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    public class WebColumnDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        /// <summary>
        /// Adds two type-level keys outside the main list; FillMetadata calls it last, so these
        /// values would replace any entries with the same names written earlier.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata[@"__qualifiedNameNG"] = @"String:Column";
            // Holds two tag names in one comma-separated string.
            metadata[@"__tagNameWCSubstitutable"] = @"String:igc-column-group,igc-column-layout";
        }
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // For the recursive Register call below to end, the context must answer true here once
            // MarkSeen has run for this same dictionary.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
            // These three calls correspond to the ExportedType entries for Filters, SortStrategy
            // and PipeArgs, and they run before the column's own constructor is registered.
            WebFilteringOperandDescriptionMetadata.Register(context);
            WebSortingStrategyDescriptionMetadata.Register(context);
            WebColumnPipeArgsDescriptionMetadata.Register(context);

            // Re-enters Register, where EnsureMetadata now returns at the HasMetadata check; the
            // constructor and dictionary for "WebColumn" are registered by this call and again
            // when the outer Register continues.
            Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata[@"__qualifiedNameTS"] = @"String:Column";
            metadata[@"__tagNameWC"] = @"String:igc-column";
            metadata[@"__packageNameWC"] = @"String:grids";
            metadata[@"__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata[@"__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
            metadata[@"__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
            metadata[@"__manageCollectionInMarkup"] = @"Boolean";
            metadata[@"Field"] = @"String";
            metadata[@"Header"] = @"String";
            metadata[@"Title"] = @"String";
            metadata[@"Sortable"] = @"Boolean";
            metadata[@"Selectable"] = @"Boolean";
            metadata[@"Groupable"] = @"Boolean";
            metadata[@"Editable"] = @"Boolean";
            metadata[@"Filterable"] = @"Boolean";
            metadata[@"Resizable"] = @"Boolean";
            metadata[@"AutosizeHeader"] = @"Boolean";
            metadata[@"HasSummary"] = @"Boolean";
            metadata[@"Hidden"] = @"Boolean";
            metadata[@"Selected"] = @"Boolean";
            metadata[@"DisableHiding"] = @"Boolean";
            metadata[@"DisablePinning"] = @"Boolean";
            metadata[@"Movable"] = @"Boolean";
            metadata[@"Width"] = @"String";
            metadata[@"MaxWidth"] = @"String";
            metadata[@"HeaderClasses"] = @"String";
            metadata[@"HeaderStyles"] = @"Unknown";
            metadata[@"HeaderGroupClasses"] = @"String";
            metadata[@"HeaderGroupStyles"] = @"Unknown";
            // Reference properties carry a parenthesized prefix that names the property without
            // "Ref", followed by the kind: DataRef::object here, MethodRef for formatters and
            // TemplateRef::object for templates.
            metadata[@"CellClassesRef"] = @"(w:CellClasses,wf:CellClasses)DataRef::object";
            metadata[@"CellStylesRef"] = @"(w:CellStyles,wf:CellStyles)DataRef::object";
            metadata[@"FormatterRef"] = @"(w:Formatter,wf:Formatter)MethodRef";
            metadata[@"SummaryFormatterRef"] = @"(w:SummaryFormatter,wf:SummaryFormatter)MethodRef";
            metadata[@"FilteringIgnoreCase"] = @"Boolean";
            metadata[@"SortingIgnoreCase"] = @"Boolean";
            metadata[@"Searchable"] = @"Boolean";
            // DataType is a plain string on the description but is listed here as an exported
            // string type; the two "DataType@..." entries below attach extra data to it.
            metadata[@"DataType"] = @"ExportedType:string:GridColumnDataType";
            metadata[@"DataType@stringUnion"] = @"WebComponents;React";
            // Nine names separated by semicolons; WebColumnDescription.DataType does not check its
            // value against them.
            metadata[@"DataType@names"] = @"String;Number;Boolean;Date;DateTime;Time;Currency;Percent;Image";
            metadata[@"RowEnd"] = @"Number:double";
            metadata[@"ColEnd"] = @"Number:double";
            metadata[@"RowStart"] = @"Number:double";
            metadata[@"ColStart"] = @"Number:double";
            metadata[@"AdditionalTemplateContext"] = @"Unknown";
            metadata[@"MinWidth"] = @"String";
            metadata[@"Pinned"] = @"Boolean";
            metadata[@"SummariesRef"] = @"(w:Summaries,wf:Summaries)DataRef::object";
            metadata[@"Filters"] = @"ExportedType:WebFilteringOperand";
            metadata[@"SortStrategy"] = @"ExportedType:WebSortingStrategy";
            metadata[@"SummaryTemplateRef"] = @"(w:SummaryTemplate,wf:SummaryTemplate)TemplateRef::object";
            metadata[@"BodyTemplateRef"] = @"(w:BodyTemplate,wf:BodyTemplate)TemplateRef::object";
            metadata[@"HeaderTemplateRef"] = @"(w:HeaderTemplate,wf:HeaderTemplate)TemplateRef::object";
            metadata[@"InlineEditorTemplateRef"] = @"(w:InlineEditorTemplate,wf:InlineEditorTemplate)TemplateRef::object";
            metadata[@"ErrorTemplateRef"] = @"(w:ErrorTemplate,wf:ErrorTemplate)TemplateRef::object";
            metadata[@"FilterCellTemplateRef"] = @"(w:FilterCellTemplate,wf:FilterCellTemplate)TemplateRef::object";
            metadata[@"VisibleWhenCollapsed"] = @"Boolean";
            metadata[@"PipeArgs"] = @"ExportedType:WebColumnPipeArgs";
            // Keys of the form "Property@name" add per-property extras without changing that
            // property's own kind entry.
            metadata[@"PipeArgs@mustSetInCode"] = @"WebComponents;Blazor;React";
            metadata[@"ParentColumn"] = @"(wc:Parent)Unknown";
            // Children use the same description type as the parent, so a column can nest columns
            // to any depth.
            metadata[@"ColumnChildren"] = @"Array:WebColumnDescription:Column";
            metadata[@"Name"] = @"String";
            
            // Called after all property entries, so its keys are the last ones written.
            RegisterOtherMetadata(metadata);
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(@"WebColumn", () => new WebColumnDescription());
            context.Register(@"WebColumn", _metadata);
        }
    }
}
