/*
 * Builds the InputGroupItem table once in a static dictionary, holding a qualified type name and a
 * Name string entry, and registers it on a context. No description constructor is registered,
 * which matches InputGroupItemDescription being abstract. The internal FillMetadata is also called
 * by LabelDescriptionMetadata, which writes these entries first and then overwrites the qualified
 * name.
 */
using System;
using System.Windows;

namespace Infragistics.Controls.Description
{
    public class InputGroupItemDescriptionMetadata
    {
        #region EnsureMetadata

        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();

                FillMetadata( _metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        #endregion
 #region Inheritance


        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
  #region Type name
            metadata["__qualifiedNameTS"] = "String:XInputGroupItem";
 
            #endregion
   #region Name
            metadata["Name"] = "String";
 
            #endregion
 }

        #endregion

        #region Register

        public static void Register(TypeDescriptionContext context)
        {
 
            EnsureMetadata(context);



            // Registers only the table under "InputGroupItem"; no factory is registered for this
            // name.
            context.Register("InputGroupItem", _metadata);



        }
        #endregion



    }
}
