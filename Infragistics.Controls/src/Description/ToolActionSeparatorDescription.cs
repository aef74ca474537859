/*
 * Describes a separator tool action with a numeric Size and an IsGroupHeaderSeparator flag,
 * registered under "ToolActionSeparator". Setting either property stores the value and reports the
 * property name through MarkDirty. The metadata class fills one static property-to-type map on
 * first use, starting from ToolActionDescriptionMetadata's entries. Register passes that map to
 * the context together with a factory, and the module class only forwards to that Register.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;


    [DontHide]
    [DontObfuscate]
    public class ToolActionSeparatorDescription : ToolActionDescription
    {
        public override string Type { get { return "ToolActionSeparator"; } }


        [ClientName("size")]
        public double Size
        {
            get { return this._size; }
            // No range check is made: any double, including a negative value or NaN, is stored and
            // marked dirty.
            set { this._size = value; MarkDirty("Size"); }
        }
        double _size;

        [ClientName("isGroupHeaderSeparator")]
        public bool IsGroupHeaderSeparator
        {
            get { return this._isGroupHeaderSeparator; }
            set { this._isGroupHeaderSeparator = value; MarkDirty("IsGroupHeaderSeparator"); }
        }
        bool _isGroupHeaderSeparator;
    }

    public class ToolActionSeparatorDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Filled only on the first call; later calls and other contexts reuse the same
            // dictionary instance.
            if(_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata (_metadata);
            }
            if(!context.HasMetadata(_metadata))
            {
                context.MarkSeen(_metadata);
            }
        }
        internal static void FillMetadata (Dictionary<string, string> metadata)
        {
            ToolActionDescriptionMetadata.FillMetadata(metadata); // base type;
            // Size is declared as a double here, matching the property's C# type.
            metadata["Size"] = "Number:double";
            metadata["IsGroupHeaderSeparator"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionSeparator", () => { return new ToolActionSeparatorDescription(); });
            context.Register("ToolActionSeparator", _metadata);
        }

    }

    [DontObfuscate]
    public class ToolActionSeparatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ToolActionSeparatorDescriptionMetadata.Register(context);
        }
    }
}
