/*
 * Describes a checkbox tool action that adds one checked flag to the shared tool-action
 * properties, and registers it with a type context. The metadata dictionary is static and built on
 * first use from the base ToolAction entries plus IsChecked. Register then gives the context a
 * factory for ToolActionCheckboxDescription and that dictionary, both under ToolActionCheckbox.
 * The module class only forwards to that Register call.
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
    public class ToolActionCheckboxDescription : Infragistics.Controls.Description.ToolActionDescription
    { 
        private bool    _isChecked;
        public override string Type { get { return "ToolActionCheckbox"; } }

        public ToolActionCheckboxDescription() { }
        #region Properties
        /// <summary>
        /// The setter calls MarkDirty even when the new value equals the old one. It passes the
        /// property name IsChecked, which matches the metadata key, not the client name isChecked.
        /// </summary>
        [ClientName("isChecked")]
        public bool IsChecked { get { return _isChecked; } set { _isChecked = value; MarkDirty("IsChecked"); } }
        #endregion //Properties
    }

    public class ToolActionCheckboxDescriptionMetadata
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
            ToolActionDescriptionMetadata.FillMetadata(metadata);
            metadata["IsChecked"] = "Boolean";
        }
        ///<summary>
        ///Defines metadata for the ToolActionCheckbox type.
        ///</summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ToolActionCheckbox", (System.Func<object>)delegate () { return new ToolActionCheckboxDescription(); });
            context.Register("ToolActionCheckbox", _metadata);
        }
    }
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class ToolActionCheckboxDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ToolActionCheckboxDescriptionMetadata.Register(context);

        }
    }
}
