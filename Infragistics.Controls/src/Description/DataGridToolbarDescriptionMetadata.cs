/*
 * Builds the static metadata dictionary for DataGridToolbar once per process and registers it
 * under that name, together with a factory for DataGridToolbarDescription. EnsureMetadata here
 * only checks and marks the dictionary. The toolbar's dependent types are registered by
 * DataGridToolbarDescriptionModule instead.
 */
namespace Infragistics.Controls.Description
{
    using Infragistics.Controls.Description;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Metadata provider for runtime type descriptions.
    /// </summary>
    public class DataGridToolbarDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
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
            // A parenthesized prefix list maps the property to per-platform names. Here
            // TargetGridRef maps to TargetGrid for two prefixes, typed as a data reference to
            // object.
            metadata["TargetGridRef"] = "(w:TargetGrid,wf:TargetGrid)DataRef::object";
            metadata["ToolbarTitle"] = "String";
            // The part after a slash names a transform. For the web prefix, all four title font
            // keys feed toolbarTitleStyle, each through its own transform.
            metadata["ToolbarTitleFontFamily"] = "(w:ToolbarTitleFontFamily/FontFamilyTransform,xam:ToolbarTitleFontFamily,wf:ToolbarTitleFontFamily,web:toolbarTitleStyle/FontFamilyTransform)String";
            metadata["ToolbarTitleFontSize"] = "(w:ToolbarTitleFontSize,xam:ToolbarTitleFontSize,wf:ToolbarTitleFontSize,web:toolbarTitleStyle/FontSizeTransform)Number:double";
            metadata["ToolbarTitleFontStyle"] = "(w:ToolbarTitleFontStyle/FontStyleTransform,xam:ToolbarTitleFontFamily/FontStyleTransform,wf:ToolbarTitleFontFamily/FontStyleTransform,web:toolbarTitleStyle/FontStyleTransform)String";
            metadata["ToolbarTitleFontWeight"] = "(w:ToolbarTitleFontWeight/FontWeightTransform,xam:ToolbarTitleFontFamily/FontWeightTransform,wf:ToolbarTitleFontFamily/FontWeightTransform,web:toolbarTitleStyle/FontWeightTransform)String";
            metadata["ToolbarTitleColor"] = "Brush";
            metadata["BackgroundColor"] = "Brush";
            metadata["DialogBackgroundColor"] = "Brush";
            metadata["ColumnChooser"] = "Boolean";
            metadata["ColumnChooserText"] = "String";
            metadata["ColumnChooserTitle"] = "String";
            metadata["ColumnPinning"] = "Boolean";
            metadata["ColumnPinningText"] = "String";
            metadata["ColumnPinningTitle"] = "String";
            // For one prefix the four width keys map onto the sides of a single BorderWidth value.
            // For the other prefix they keep separate names.
            metadata["BorderWidthBottom"] = "(w:BorderWidth.Bottom,wf:BorderWidthBottom)Number:double";
            metadata["BorderWidthLeft"] = "(w:BorderWidth.Left,wf:BorderWidthLeft)Number:double";
            metadata["BorderWidthRight"] = "(w:BorderWidth.Right,wf:BorderWidthRight)Number:double";
            metadata["BorderWidthTop"] = "(w:BorderWidth.Top,wf:BorderWidthTop)Number:double";
            // An ExportedType entry gives a base type and an enumerated type name. The matching
            // @names key lists that type's member names: four for ControlDisplayDensity and seven
            // for BaseControlTheme.
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
        }

        /// <summary>
        /// Registers type descriptions.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Creates _metadata on first use, so it must run before context.Register.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("DataGridToolbar", () => new DataGridToolbarDescription());
            context.Register("DataGridToolbar", _metadata);
        }
    }
}
