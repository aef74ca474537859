/*
 * Describes a checkbox entry whose only own property is a checked flag, and registers it with a
 * type context. It derives from ToolActionInfoDescription rather than ToolActionDescription. Its
 * metadata starts from the ToolActionInfoDescriptionMetadata entries and adds IsChecked, and
 * Register supplies a factory and that dictionary under ToolActionCheckboxInfo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class ToolActionCheckboxInfoDescription : ToolActionInfoDescription
    { 
        private bool    _isChecked;
        public override string Type { get { return "ToolActionCheckboxInfo"; } }

        public ToolActionCheckboxInfoDescription() { }
        #region Properties
        [ClientName("isChecked")]
        public bool IsChecked { get { return _isChecked; } set { _isChecked = value; MarkDirty("IsChecked"); } }


        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        static Boolean __marshalByValue = true;
        /// <summary>
        /// The alias string matches the Type value ToolActionCheckboxInfo; both fields are static,
        /// so every instance shares one value.
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        static String __marshalByValueAlias = "ToolActionCheckboxInfo";
        #endregion //Properties
    }

    public class ToolActionCheckboxInfoDescriptionMetadata
    { 
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ( _metadata == null )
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
            // The inherited info entries go in first, so a key written afterwards with the same
            // name would replace the inherited value through the dictionary indexer.
            ToolActionInfoDescriptionMetadata.FillMetadata(metadata);
            metadata["IsChecked"] = "Boolean";
        }
        ///<summary>
        ///Defines metadata for the ToolActionCheckboxInfo type.
        ///</summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ToolActionCheckboxInfo", (System.Func<object>)delegate () { return new ToolActionCheckboxInfoDescription(); });
            context.Register("ToolActionCheckboxInfo", _metadata);
        }
    }
}
