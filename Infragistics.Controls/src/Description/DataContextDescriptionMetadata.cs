/*
 * Registers the "DataContext" factory and its property map, filling the static map once and
 * marking it seen on each context that has not already reported it. The map has no base entries.
 * The three *Ref properties use DataRef descriptors, while the string-valued brush properties use
 * Brush.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics;
using System.ComponentModel;
using System.Windows.Media;

using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description{
    public  class DataContextDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;
        static void EnsureMetadata( TypeDescriptionContext context)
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

 		internal static void FillMetadata(Dictionary<string, string> metadata)
                {
                    // Lists the static __marshalByValue flag of DataContextDescription next to the
                    // regular properties, so it appears in the registered map like any other
                    // Boolean entry.
                    metadata["__marshalByValue"] = "Boolean";
                    metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
                    metadata["ActualItemBrush"] = "Brush";
                    metadata["Outline"] = "Brush";
                    metadata["ItemLabelRef"] = "(w:ItemLabel,wf:ItemLabel)DataRef";
                    metadata["ItemBrush"] = "Brush";
                    metadata["Thickness"] = "Number:double";
                    metadata["LegendLabelRef"] = "(w:LegendLabel,wf:LegendLabel)DataRef";
                }

        public static void Register(TypeDescriptionContext context)
        {
                EnsureMetadata(context);
                context.RegisterDescriptionConstructor("DataContext", () => { return new  DataContextDescription();});
                context.Register("DataContext", _metadata);
        }
    }
}
