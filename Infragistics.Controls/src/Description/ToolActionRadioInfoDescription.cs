/*
 * Describes a radio-style tool action info object whose Channel and IsChecked changes are reported
 * through MarkDirty, and registers it under "ToolActionRadioInfo". Its metadata class lazily
 * builds one static map of property names to type strings, seeded from
 * ToolActionInfoDescriptionMetadata. It then gives that map and a constructor delegate to the
 * context.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;


    [DontHide]
    [DontObfuscate]
    public class ToolActionRadioInfoDescription : ToolActionInfoDescription
    {
        public override string Type { get { return "ToolActionRadioInfo"; } }


        [ClientName("isChecked")]
        public bool IsChecked
        {
            get { return this._isChecked; }
            // The name passed to MarkDirty matches the key used for this property in FillMetadata.
            set { this._isChecked = value; MarkDirty("IsChecked"); }
        }
        bool _isChecked;

        #region Native properties

        [ClientName("channel")]
        public string Channel
        {
            get { return this._channel; }
            set { this._channel = value; MarkDirty("Channel"); }
        }
        string _channel;

        #endregion 

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ToolActionRadioInfo";
    }

    public class ToolActionRadioInfoDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if(_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata (_metadata);
            }
            // The static map is reused across contexts; only the context's seen state is updated
            // here.
            if(!context.HasMetadata(_metadata))
            {
                context.MarkSeen(_metadata);
            }
        }
        internal static void FillMetadata (Dictionary<string, string> metadata)
        {
            // Base entries go in first, so an entry written below with the same key replaces the
            // base one.
            ToolActionInfoDescriptionMetadata.FillMetadata(metadata); // base type;
            metadata["IsChecked"] = "Boolean";
            metadata["Channel"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionRadioInfo", () => { return new ToolActionRadioInfoDescription(); });
            context.Register("ToolActionRadioInfo", _metadata);
        }

    }
}
