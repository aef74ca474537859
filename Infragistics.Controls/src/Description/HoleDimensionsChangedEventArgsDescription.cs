/*
 * Registers a description for an event-arguments type that carries no properties, only the type
 * name "HoleDimensionsChangedEventArgs". Its metadata pattern matches the other description types.
 * A static dictionary is built once, marked seen on the context if new, and registered with a
 * factory. Here the dictionary stays empty.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Markup;
using Infragistics.Controls;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Primitives;
using Infragistics.Windows.Helpers;
using Infragistics.Windows.Charts;
using Infragistics.Windows.Charts.Events;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHideAttribute, System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class HoleDimensionsChangedEventArgsDescription : Description
    {
        public virtual string Type { get { return "HoleDimensionsChangedEventArgs"; } }

        /// <summary>
        /// No fields, so a new instance carries only its Type name.
        /// </summary>
        public HoleDimensionsChangedEventArgsDescription() { }

    }

    public class HoleDimensionsChangedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Even with nothing to fill, the empty dictionary is still allocated once and marked seen
        /// per context.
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

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Left empty, so the dictionary registered under this type name has zero entries.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // A factory is still registered, so the context can create this type even though it
            // has no properties to set.
            context.RegisterDescriptionConstructor("HoleDimensionsChangedEventArgs", () => new HoleDimensionsChangedEventArgsDescription());
            context.Register("HoleDimensionsChangedEventArgs", _metadata);
        }
    }
}
