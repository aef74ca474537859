/*
 * Registers type descriptions with a TypeDescriptionContext for the pivot configuration changed
 * event arguments and for their detail object. Each metadata class builds one static dictionary of
 * type markers and property entries, shared by every context it is registered with. Register hands
 * that dictionary to the context together with a constructor factory. Registration cascades: the
 * event arguments' EnsureMetadata registers the detail type, and the detail's EnsureMetadata
 * registers the pivot configuration type, so one call covers the whole chain.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Reactive;
using System.Runtime.CompilerServices;
using Infragistics.WebClient;
using Infragistics.Controls;

namespace Infragistics.Controls.Description
{
    public class WebPivotConfigurationChangedEventArgsDescriptionMetadata
    {
		private static Dictionary<string, string> _metadata;
		/// <summary>
		/// The dictionary is built only on the first call in the process and reused afterwards, so
		/// FillMetadata runs once however many contexts register this type.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// When the context already reports this dictionary, the detail type is not registered
			// again. Register still adds the constructor and the metadata afterwards, because the
			// early return only leaves this method.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
			WebPivotConfigurationChangedEventArgsDetailDescriptionMetadata.Register(context);

		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Keys that start with two underscores describe the type itself. Detail is a property
			// entry that points at the exported detail type registered in EnsureMetadata.
			metadata["__qualifiedNameTS"] = "String:PivotConfigurationChangedEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebPivotConfigurationChangedEventArgsDetail";
		}
        public static void Register(TypeDescriptionContext context)
        {
        	EnsureMetadata(context);
        	// The factory builds a new description instance on each invocation, under the same
        	// name that Register then uses for the metadata.
        	context.RegisterDescriptionConstructor("WebPivotConfigurationChangedEventArgs", () =>
            {
                return new WebPivotConfigurationChangedEventArgsDescription();
            });
            context.Register("WebPivotConfigurationChangedEventArgs", _metadata);
		}
    }

    [DontHide]
    [DontObfuscate]
    public class WebPivotConfigurationChangedEventArgsDetailDescription : Description
    {
        public virtual string Type { get {return "WebPivotConfigurationChangedEventArgsDetail"; } }
        public WebPivotConfigurationChangedEventArgsDetailDescription() : base()
        {
        }
        WebPivotConfigurationDescription _pivotConfiguration;
        [ClientName("pivotConfiguration")]
        public WebPivotConfigurationDescription PivotConfiguration
        {
            get { return _pivotConfiguration; }
            set
            {
            	_pivotConfiguration = value;
                // Every assignment marks PivotConfiguration dirty, even when the same reference is
                // stored again. The name passed is the same string as its metadata key.
                MarkDirty("PivotConfiguration");
            }
        }
        [DontObfuscate]
        static bool __marshalByValue = true;
        [DontObfuscate]
        static string __marshalByValueAlias = "PivotConfigurationChangedEventArgsDetail";
    }

    public class WebPivotConfigurationChangedEventArgsDetailDescriptionMetadata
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
			WebPivotConfigurationDescriptionMetadata.Register(context);

		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PivotConfigurationChangedEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["PivotConfiguration"] = "ExportedType:WebPivotConfiguration";
		}
        public static void Register(TypeDescriptionContext context)
        {
        	EnsureMetadata(context);
        	context.RegisterDescriptionConstructor("WebPivotConfigurationChangedEventArgsDetail", () =>
            {
                return new WebPivotConfigurationChangedEventArgsDetailDescription();
            });
            context.Register("WebPivotConfigurationChangedEventArgsDetail", _metadata);
		}
    }
}
