/*
 * Describes the pivot data selector for a TypeDescriptionContext: four expansion flags and a grid
 * reference, each setter recording its property name through MarkDirty. The metadata class builds
 * its dictionary once per process and hands it, with a constructor factory, to each context that
 * registers it. It registers no dependent types. The module class is the entry point: it registers
 * the pivot grid module first, then the selector metadata, then the template container and child
 * content modules.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Reactive;
using System.Runtime.CompilerServices;
using Infragistics.WebClient;
using Infragistics.Controls;
using Infragistics.BlazorHelpers.Runtime;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebPivotDataSelectorDescription : Description
    {
        public virtual string Type { get {return "WebPivotDataSelector"; } }
        public WebPivotDataSelectorDescription() : base()
        {
        }
        /// <summary>
        /// The four expansion flags are stored independently and default to false until assigned.
        /// Each setter marks its flag dirty even when the value does not change.
        /// </summary>
        bool _columnsExpanded;
        [ClientName("columnsExpanded")]
        public bool ColumnsExpanded
        {
            get { return _columnsExpanded; }
            set
            {
            	_columnsExpanded = value;
                MarkDirty("ColumnsExpanded");
            }
        }
        bool _rowsExpanded;
        [ClientName("rowsExpanded")]
        public bool RowsExpanded
        {
            get { return _rowsExpanded; }
            set
            {
            	_rowsExpanded = value;
                MarkDirty("RowsExpanded");
            }
        }
        bool _filtersExpanded;
        [ClientName("filtersExpanded")]
        public bool FiltersExpanded
        {
            get { return _filtersExpanded; }
            set
            {
            	_filtersExpanded = value;
                MarkDirty("FiltersExpanded");
            }
        }
        bool _valuesExpanded;
        [ClientName("valuesExpanded")]
        public bool ValuesExpanded
        {
            get { return _valuesExpanded; }
            set
            {
            	_valuesExpanded = value;
                MarkDirty("ValuesExpanded");
            }
        }
        /// <summary>
        /// GridRef is a plain string on this side, but its metadata entry is a DataRef form rather
        /// than String, so it is described differently from the four flags.
        /// </summary>
        string _gridRef;
        [ClientName("gridRef")]
        public string GridRef
        {
            get { return _gridRef; }
            set
            {
            	_gridRef = value;
                MarkDirty("GridRef");
            }
        }
    }

    public class WebPivotDataSelectorDescriptionMetadata
    {
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// On a repeated registration with the same context this returns early. Here that skips
			// only the MarkSeen call, because no dependency registration follows it.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PivotDataSelector";
			// Unlike the pivot dimension and event argument metadata, this type also gets a tag
			// name entry alongside its qualified name.
			metadata["__tagNameWC"] = "String:igc-pivot-data-selector";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["ColumnsExpanded"] = "Boolean";
			metadata["RowsExpanded"] = "Boolean";
			metadata["FiltersExpanded"] = "Boolean";
			metadata["ValuesExpanded"] = "Boolean";
			metadata["GridRef"] = "(w:Grid,wf:Grid)DataRef::object";
		}
        public static void Register(TypeDescriptionContext context)
        {
        	EnsureMetadata(context);
        	// Each invocation of the factory returns a fresh selector description whose flags are
        	// all false and whose GridRef is null.
        	context.RegisterDescriptionConstructor("WebPivotDataSelector", () =>
            {
                return new WebPivotDataSelectorDescription();
            });
            context.Register("WebPivotDataSelector", _metadata);
		}
    }

    /// <summary>
    /// This type contains registration functionality for moduleGeneratorPackageWithSiblingName.controlNameLowercase
    /// It is used internally by Infragistics assemblies. Its internals can change at any time and are
    /// not intended to be used for manual registration or any other purpose.
    /// </summary>
    [DontObfuscate]
    public class WebPivotDataSelectorDescriptionModule
    {
        /// <summary>
        /// This type contains registration functionality for moduleGeneratorPackageWithSiblingName.controlNameLowercase
        /// It is used internally by Infragistics assemblies. Its internals can change at any time and are
        /// not intended to be used for manual registration or any other purpose.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
			// The pivot grid module is registered before the selector's own metadata, followed by
			// the template container and child content modules, so a single call to this method
			// registers all of them with the context.
			WebPivotGridDescriptionModule.Register(context);
			WebPivotDataSelectorDescriptionMetadata.Register(context);
			TemplateContainerDescriptionModule.Register(context);
			ChildContentDescriptionModule.Register(context);
        }
    }
}
