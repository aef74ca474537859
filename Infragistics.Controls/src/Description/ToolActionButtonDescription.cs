/*
 * Describes a button tool action as a set of properties and registers with a type context how to
 * build and interpret it. ToolActionButtonDescription adds a display type and a corner radius to
 * the shared tool-action properties, and each setter reports the changed property name through
 * MarkDirty. The metadata class fills a static dictionary once, writing the base entries first.
 * Register then hands the context both a factory delegate and that dictionary under the key
 * ToolActionButton, which is the string the Type property returns. The module class forwards to
 * that Register call.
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
    public class ToolActionButtonDescription : Infragistics.Controls.Description.ToolActionDescription
    { 
        private string    _displayType;
        private double    _cornerRadius;
        /// <summary>
        /// Returns the same string that ToolActionButtonDescriptionMetadata.Register uses as its
        /// registration key for both the factory and the metadata.
        /// </summary>
        public override string Type { get { return "ToolActionButton"; } }

        public ToolActionButtonDescription() { }
        #region Properties
        [ClientName("displayType")]
        public string DisplayType { get { return _displayType; } set { _displayType = value; MarkDirty("DisplayType"); } }
        [ClientName("cornerRadius")]
        public double CornerRadius { get { return _cornerRadius; } set { _cornerRadius = value; MarkDirty("CornerRadius"); } }
        #endregion //Properties
    }

    public class ToolActionButtonDescriptionMetadata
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
            metadata["DisplayType"] = "ExportedType:string:ToolActionButtonDisplayType";
            // Lists the names for DisplayType, separated by semicolons; the key is the property
            // name with an @names suffix.
            metadata["DisplayType@names"] = "Raised;Flat;Outlined";
            metadata["CornerRadius"] = "Number:double";
        }
        ///<summary>
        ///Defines metadata for the ToolActionButton type.
        ///</summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ToolActionButton", (System.Func<object>)delegate () { return new ToolActionButtonDescription(); });
            context.Register("ToolActionButton", _metadata);
        }
    }
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class ToolActionButtonDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ToolActionButtonDescriptionMetadata.Register(context);

        }
    }
}
