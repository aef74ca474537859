/*
 * Builds the Label metadata table once in a static dictionary and registers it on a context
 * together with a factory for LabelDescription. The table starts from the InputGroupItem entries
 * and then adds or replaces the label-specific ones. EnsureMetadata creates and fills the
 * dictionary on first use and calls MarkSeen on a context only when HasMetadata reports false.
 * Register then hands over the same shared instance under "Label". Apart from the inherited Name
 * entry, the keys match LabelDescription's property names.
 */
using System;
using System.Windows;

namespace Infragistics.Controls.Description
{
    public class LabelDescriptionMetadata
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
 // This call must come first. The base fill writes __qualifiedNameTS as "String:XInputGroupItem"
 // and adds Name, and the indexer assignment below then replaces the qualified name with
 // "String:XLabel" while Name is kept. Placed after the label entries, the call would put the
 // XInputGroupItem value back.
 InputGroupItemDescriptionMetadata.FillMetadata(metadata);
  #region Type name
            metadata["__qualifiedNameTS"] = "String:XLabel";
 
            #endregion
   #region BaseTheme
            // Same type string and the same seven names as BaseTheme in
            // InputGroupDescriptionMetadata.
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
 
            #endregion
   #region Density
            // Same four ControlDisplayDensity names as in InputGroupDescriptionMetadata.
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
 
            #endregion
   #region ActualDensity
            metadata["ActualDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["ActualDensity@names"] = "Auto;Comfortable;Cosy;Compact";
 
            #endregion
   #region ActualTextColor
            // Stored as a string in LabelDescription but described here as "Brush".
            metadata["ActualTextColor"] = "Brush";
 
            #endregion
   #region ActualHighlightTextColor
            metadata["ActualHighlightTextColor"] = "Brush";
 
            #endregion
   #region ActualHoverHighlightTextColor
            metadata["ActualHoverHighlightTextColor"] = "Brush";
 
            #endregion
   #region ActualHoverTextColor
            metadata["ActualHoverTextColor"] = "Brush";
 
            #endregion
   #region TextColor
            metadata["TextColor"] = "Brush";
 
            #endregion
   #region HighlightTextColor
            metadata["HighlightTextColor"] = "Brush";
 
            #endregion
   #region HoverHighlightTextColor
            metadata["HoverHighlightTextColor"] = "Brush";
 
            #endregion
   #region FontFamily
            // Font entries list four prefixes. A name after a slash, such as FontFamilyTransform,
            // is attached to its target, and for web: all four font keys target textStyle, each
            // with a different transform.
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
 
            #endregion
   #region FontSize
            // FontSize has no transform for w:, xam: or wf:, only for web:. Its type is
            // "Number:double".
            metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
 
            #endregion
   #region FontStyle
            // For FontStyle, the xam: and wf: targets are FontFamily, each with
            // FontStyleTransform. FontWeight below uses the same layout with FontWeightTransform.
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
 
            #endregion
   #region FontWeight
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
 
            #endregion
   #region HoverTextColor
            metadata["HoverTextColor"] = "Brush";
 
            #endregion
   #region Id
            metadata["Id"] = "String";
 
            #endregion
   #region Display
            metadata["Display"] = "String";
 
            #endregion
   #region FlexDirection
            metadata["FlexDirection"] = "String";
 
            #endregion
   #region FlexGrow
            metadata["FlexGrow"] = "String";
 
            #endregion
   #region AlignItems
            metadata["AlignItems"] = "String";
 
            #endregion
   #region AlignSelf
            metadata["AlignSelf"] = "String";
 
            #endregion
   #region TabIndex
            // The only int-typed number in this table.
            metadata["TabIndex"] = "Number:int";
 
            #endregion
   #region For
            // Maps the For key to ForAttribute for w:, xam: and wf:.
            metadata["For"] = "(w:ForAttribute,xam:ForAttribute,wf:ForAttribute)String";
 
            #endregion
   #region AriaLabel
            metadata["AriaLabel"] = "String";
 
            #endregion
   #region Text
            metadata["Text"] = "String";
 
            #endregion
   #region IsHover
            metadata["IsHover"] = "Boolean";
 
            #endregion
   #region Value
            metadata["Value"] = "Boolean";
 
            #endregion
   #region Disabled
            // The same prefixed Boolean string as Disabled in InputGroupDescriptionMetadata.
            metadata["Disabled"] = "(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean";
 
            #endregion
 }

        #endregion

        #region Register

        /// <summary>
        /// Called from LabelDescriptionModule.Register after ChildContentDescriptionModule has
        /// registered.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
 
            EnsureMetadata(context);



            // The factory returns a new LabelDescription on each call, and "Label" matches
            // LabelDescription.Type.
            context.RegisterDescriptionConstructor("Label", ()=>new LabelDescription());
            context.Register("Label", _metadata);



        }
        #endregion



    }
}
