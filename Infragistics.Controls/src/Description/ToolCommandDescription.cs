/*
 * Describes a tool command as a CommandId plus an array of ToolCommandArgumentDescription objects,
 * each holding an argument name and an untyped value. Property setters store the value and call
 * MarkDirty with the property name. Unlike the tool action metadata classes,
 * ToolCommandDescriptionMetadata copies no base map. When a context has not yet seen its map, it
 * also registers the argument type through RegisterOtherTypes, so the element type of
 * ArgumentsList becomes known to that context.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class ToolCommandDescription : Description
    {
        /// <summary>
        /// Virtual, so a subclass can return a different name; here it matches the "ToolCommand"
        /// key used in Register.
        /// </summary>
        public virtual string Type { get { return "ToolCommand"; } }


        [ClientName("commandId")]
        public string CommandId
        {
            get { return this._commandId; }
            set { this._commandId = value; MarkDirty("CommandId"); }
        }
        string _commandId;

        [ClientName("argumentsList")]
        public ToolCommandArgumentDescription[] ArgumentsList
        {
            get { return this._argumentsList; }
            // The array reference is stored as given, so only assigning a new array calls
            // MarkDirty; replacing an element inside the array does not.
            set { this._argumentsList = value; MarkDirty("ArgumentsList"); }
        }
        ToolCommandArgumentDescription[] _argumentsList;

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ToolCommand";
    }

    public class ToolCommandDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;
        private static void RegisterOtherTypes(TypeDescriptionContext context)
        {
            ToolCommandArgumentDescriptionMetadata.Register(context);
        }

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if(_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata (_metadata);
            }
            if(!context.HasMetadata(_metadata))
            {
                context.MarkSeen(_metadata);
                // Runs only when HasMetadata reports the map unseen, inside the same branch as
                // MarkSeen.
                RegisterOtherTypes(context);
            }
        }
        internal static void FillMetadata (Dictionary<string, string> metadata)
        {
            // Lists the static __marshalByValue field alongside the public properties.
            metadata["__marshalByValue"] = "Boolean";
            metadata["CommandId"] = "String";
            metadata["ArgumentsList"] = "Collection:ToolCommandArgument:ToolCommandArgumentCollection:ToolCommandArgument";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolCommand", () => { return new ToolCommandDescription(); });
            context.Register("ToolCommand", _metadata);
        }

    }

    [DontHide]
    [DontObfuscate]
    public class ToolCommandArgumentDescription : Description
    {
        public virtual string Type { get { return "ToolCommandArgument"; } }


        [ClientName("argumentName")]
        public string ArgumentName
        {
            get { return this._argumentName; }
            set { this._argumentName = value; MarkDirty("ArgumentName"); }
        }
        string _argumentName;

        [ClientName("value")]
        public object Value
        {
            get { return this._value; }
            // Accepts any object, including null, and checks nothing against ArgumentName.
            set { this._value = value; MarkDirty("Value"); }
        }
        object _value;

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ToolCommandArgument";
    }
}
