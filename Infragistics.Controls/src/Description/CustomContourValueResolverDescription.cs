/*
 * Describes a custom contour value resolver and registers its metadata. The description class
 * holds one string, a reference name for getting custom contour values, and reports its type as
 * "CustomContourValueResolver", the same name Register uses for the constructor and the metadata.
 * The metadata inherits the base contour-resolver entries. On a pass where the context has not yet
 * seen it, it also registers the CustomContourValueResolverEventArgs metadata.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class CustomContourValueResolverDescription : ContourValueResolverDescription
    {
        public override string Type
        {
            get
            {
                return "CustomContourValueResolver";
            }
        }
		

        /// <summary>
        /// Backing field for GetCustomContourValuesRef; null until set. Each set calls MarkDirty
        /// with the property name, even when the value is unchanged.
        /// </summary>
        string _getCustomContourValues;

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("getCustomContourValuesRef")]
        public string GetCustomContourValuesRef
        {
            get { return _getCustomContourValues; }
            set 
            {   
                _getCustomContourValues = value;
                MarkDirty("GetCustomContourValuesRef");
            }
        }

    }

    public class CustomContourValueResolverDescriptionMetadata
    {
    	static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // Returning here also skips registering the event-args metadata. That nested
            // registration therefore happens only on the pass where this context has not yet seen
            // _metadata.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
            CustomContourValueResolverEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// The key carries the Ref suffix to match the property name passed to MarkDirty, while the
        /// value names the event as getCustomContourValues.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            ContourValueResolverDescriptionMetadata.FillMetadata(metadata);
            metadata["GetCustomContourValuesRef"] = ("EventRef::getCustomContourValues");		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CustomContourValueResolver",
                 () => { return new CustomContourValueResolverDescription(); });
            context.Register("CustomContourValueResolver", _metadata);
        }
    }

    [System.Runtime.CompilerServices.DontObfuscate]
    public class CustomContourValueResolverDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            CustomContourValueResolverDescriptionMetadata.Register(context);
        }
    }
}
