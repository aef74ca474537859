/*
 * Lazily builds the FocusOptions metadata table and registers it with a constructor for
 * FocusOptionsDescription. Besides the PreventScroll entry, the table holds three
 * double-underscore keys: one for marshal by value and two web-components entries, a Boolean flag
 * and a String that names a package to import.
 */
namespace Infragistics.Controls.Description {
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public  class FocusOptionsDescriptionMetadata
{
    private static Dictionary<string, string> _metadata = null;
    
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata == null)
        {
            _metadata = new Dictionary<string, string>();
            FillMetadata(_metadata);
        }
        if (context.HasMetadata(_metadata))
            {
                return ;
            }
        context.MarkSeen(_metadata);
    }
    
    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        // The double-underscore keys match no property of FocusOptionsDescription, unlike
        // PreventScroll below.
        metadata["__skipModuleRegisterWebComponents"] = "Boolean";
        metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
        metadata["__marshalByValue"] = "Boolean";
        metadata["PreventScroll"] = "Boolean";
    }
    
    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("FocusOptions", () => new FocusOptionsDescription());
        context.Register("FocusOptions", _metadata);
    }
}
}
