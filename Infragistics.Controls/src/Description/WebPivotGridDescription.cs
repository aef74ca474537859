/*
 * Describes the pivot grid element for the client side and registers the metadata it needs.
 * WebPivotGridDescription extends the common grid directive description with template, data and
 * configuration references, three flags and six event references. Every setter stores the value
 * and reports the C# property name through MarkDirty. WebPivotGridDescriptionMetadata starts its
 * dictionary from the base grid directive's entries, then overrides some and adds pivot-specific
 * ones. The first time a context sees it, it registers the toolbar, configuration and
 * event-argument types the grid refers to. Register then publishes a constructor factory and the
 * dictionary under "WebPivotGrid".
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Infragistics.Framework.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

using System.ComponentModel;
using System.Xaml;
using System.Windows;
using System.Windows.Controls.Primitives;
using Infragistics.Controls;




namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebPivotGridDescription : WebGridBaseDirectiveDescription
    {
        /// <summary>
        /// Holds a reference name for the value chip template, not the template itself;
        /// FillMetadata describes it as a TemplateRef.
        /// </summary>
        [ClientName("valueChipTemplateRef")]
        public string ValueChipTemplateRef
        {
            get
            {
                return this._valueChipTemplateRef;
            }
            set
            {
                this._valueChipTemplateRef = value;
                this.MarkDirty("ValueChipTemplateRef");
            }
        }

        private WebPivotConfigurationDescription _pivotConfiguration;
        [ClientName("pivotConfiguration")]
        public WebPivotConfigurationDescription PivotConfiguration
        {
            get
            {
                return this._pivotConfiguration;
            }
            set
            {
                this._pivotConfiguration = value;
                this.MarkDirty("PivotConfiguration");
            }
        }

        /// <summary>
        /// The three flags read false until set, and this class marks a flag dirty only when its
        /// setter runs.
        /// </summary>
        [ClientName("showPivotConfigurationUI")]
        public bool ShowPivotConfigurationUI
        {
            get
            {
                return this._showPivotConfigurationUI;
            }
            set
            {
                this._showPivotConfigurationUI = value;
                this.MarkDirty("ShowPivotConfigurationUI");
            }
        }

        [ClientName("superCompactMode")]
        public bool SuperCompactMode
        {
            get
            {
                return this._superCompactMode;
            }
            set
            {
                this._superCompactMode = value;
                this.MarkDirty("SuperCompactMode");
            }
        }

        [ClientName("defaultExpandState")]
        public bool DefaultExpandState
        {
            get
            {
                return this._defaultExpandState;
            }
            set
            {
                this._defaultExpandState = value;
                this.MarkDirty("DefaultExpandState");
            }
        }

        /// <summary>
        /// A reference name for the grid's data rather than the data itself; metadata types it as a
        /// DataRef.
        /// </summary>
        [ClientName("dataRef")]
        public string DataRef
        {
            get
            {
                return this._dataRef;
            }
            set
            {
                this._dataRef = value;
                this.MarkDirty("DataRef");
            }
        }

        [ClientName("emptyPivotGridTemplateRef")]
        public string EmptyPivotGridTemplateRef
        {
            get
            {
                return this._emptyPivotGridTemplateRef;
            }
            set
            {
                this._emptyPivotGridTemplateRef = value;
                this.MarkDirty("EmptyPivotGridTemplateRef");
            }
        }

        /// <summary>
        /// Event references carry NativeProperty and store only a name. Their backing fields drop
        /// the "Ref" suffix (for example _dimensionsChange), while MarkDirty and the metadata keys
        /// keep the full property name. FillMetadata maps each one to a client custom event, for
        /// example DimensionsChangeRef to dimensionsChange.
        /// </summary>
        [NativeProperty]
        [ClientName("dimensionsChangeRef")]
        public string DimensionsChangeRef { get { return _dimensionsChange; } set { _dimensionsChange = value; this.MarkDirty("DimensionsChangeRef"); } }

        [NativeProperty]
        [ClientName("pivotConfigurationChangeRef")]
        public string PivotConfigurationChangeRef { get { return _pivotConfigurationChange; } set { _pivotConfigurationChange = value; this.MarkDirty("PivotConfigurationChangeRef"); } }

        [NativeProperty]
        [ClientName("dimensionInitRef")]
        public string DimensionInitRef { get { return _dimensionInit; } set { _dimensionInit = value; this.MarkDirty("DimensionInitRef"); } }

        [NativeProperty]
        [ClientName("valueInitRef")]
        public string ValueInitRef { get { return _valueInit; } set { _valueInit = value; this.MarkDirty("ValueInitRef"); } }

        [NativeProperty]
        [ClientName("dimensionsSortingExpressionsChangeRef")]
        public string DimensionsSortingExpressionsChangeRef { get { return _dimensionsSortingExpressionsChange; } set { _dimensionsSortingExpressionsChange = value; this.MarkDirty("DimensionsSortingExpressionsChangeRef"); } }

        [NativeProperty]
        [ClientName("valuesChangeRef")]
        public string ValuesChangeRef { get { return _valuesChange; } set { _valuesChange = value; this.MarkDirty("ValuesChangeRef"); } }

        /// <summary>
        /// Overrides the base description's type key and equals the key Register uses for the
        /// constructor and the metadata.
        /// </summary>
        public override string Type { get { return "WebPivotGrid"; } }

        private string _valueChipTemplateRef;
        private bool _showPivotConfigurationUI;
        private bool _superCompactMode;
        private bool _defaultExpandState;
        private string _dataRef;
        private string _emptyPivotGridTemplateRef;

        /// <summary>
        /// Backing fields for the six event reference properties, one per property.
        /// </summary>
        string _dimensionsChange;
        string _pivotConfigurationChange;
        string _dimensionInit;
        string _valueInit;
        string _dimensionsSortingExpressionsChange;
        string _valuesChange;

        public WebPivotGridDescription()
        {
        }
    }

    public class WebPivotGridDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Applied last in FillMetadata, so these four entries win over anything set earlier,
        /// including the base directive's values. __deferAttachWC is set only here.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["__deferAttachWC"] = "Boolean";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
        }

        /// <summary>
        /// Registers the toolbar and each of its parts in the same context as the grid, each
        /// through that type's own Register method.
        /// </summary>
        private static void RegisterOtherTypes(TypeDescriptionContext context)
        {
            WebGridToolbarDescriptionMetadata.Register(context);
            WebGridToolbarActionsDescriptionMetadata.Register(context);
            WebGridToolbarTitleDescriptionMetadata.Register(context);
            WebGridToolbarExporterDescriptionMetadata.Register(context);
            WebGridToolbarHidingDescriptionMetadata.Register(context);
            WebGridToolbarPinningDescriptionMetadata.Register(context);
            WebGridToolbarAdvancedFilteringDescriptionMetadata.Register(context);
            WebGridToolbarBaseActionDescriptionMetadata.Register(context);
            WebGridToolbarContentDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Follows the same pattern as the other description metadata. The static dictionary is
        /// filled once per process, and the dependent registrations run only when the context has
        /// not yet seen it. FillMetadata copies the base grid directive's entries, but this method
        /// does not register the base directive's own dependent types.
        /// </summary>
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
            // Marked before any dependent registration, so a dependent that leads back to this
            // type for the same context reaches the HasMetadata check and returns.
            context.MarkSeen(_metadata);
            RegisterOtherTypes(context);
            WebPivotConfigurationDescriptionMetadata.Register(context);
            WebDimensionsChangeEventArgsDescriptionMetadata.Register(context);
            WebPivotConfigurationChangedEventArgsDescriptionMetadata.Register(context);
            WebPivotDimensionEventArgsDescriptionMetadata.Register(context);
            WebPivotValueEventArgsDescriptionMetadata.Register(context);
            WebSortingExpressionEventArgsDescriptionMetadata.Register(context);
            WebValuesChangeEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Order matters here. The base entries go in first, so every later assignment replaces any
        /// base value with the same key. Ending with RegisterOtherMetadata lets those flags
        /// override everything above.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            WebGridBaseDirectiveDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:PivotGrid";
            metadata["__tagNameWC"] = "String:igc-pivot-grid";
            metadata["__packageNameWC"] = "String:grids";

            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            // The base fill may add "__skipSuffix". It is removed so the pivot grid dictionary
            // does not carry it, unlike the pivot column, record, keys and value metadata, which
            // set it.
            if (metadata.ContainsKey("__skipSuffix"))
            {
                metadata.Remove("__skipSuffix");
            }
            metadata["ValueChipTemplateRef"] = "(w:ValueChipTemplate,wf:ValueChipTemplate)TemplateRef::object";

            metadata["PivotConfiguration"] = "ExportedType:WebPivotConfiguration";
            // Keys of the form Property@annotation attach extra data to a property entry; here the
            // data is a semicolon-separated list of two platforms.
            metadata["PivotConfiguration@mustSetInCode"] = "WebComponents;Blazor";
            
            metadata["ShowPivotConfigurationUI"] = "Boolean";

            metadata["SuperCompactMode"] = "Boolean";

            metadata["DefaultExpandState"] = "Boolean";

            metadata["DataRef"] = "(w:Data,wf:Data)DataRef::object";
            metadata["EmptyPivotGridTemplateRef"] = "(w:EmptyPivotGridTemplate,wf:EmptyPivotGridTemplate)TemplateRef::object";

            // Each event reference is typed as EventRef with its client event name and a
            // customEvent marker.
            metadata["DimensionsChangeRef"] = "EventRef::dimensionsChange:customEvent";
            metadata["PivotConfigurationChangeRef"] = "EventRef::pivotConfigurationChange:customEvent";
            
            metadata["DimensionInitRef"] = "EventRef::dimensionInit:customEvent";
            metadata["ValueInitRef"] = "EventRef::valueInit:customEvent";
            metadata["DimensionsSortingExpressionsChangeRef"] = "EventRef::dimensionsSortingExpressionsChange:customEvent";
            metadata["ValuesChangeRef"] = "EventRef::valuesChange:customEvent";
            RegisterOtherMetadata(metadata);
        }

        /// <summary>
        /// Fills the metadata first, then registers the factory and the dictionary under the same
        /// "WebPivotGrid" key on every call.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPivotGrid", () => { return new WebPivotGridDescription(); });
            context.Register("WebPivotGrid", _metadata);
        }
    }
}
