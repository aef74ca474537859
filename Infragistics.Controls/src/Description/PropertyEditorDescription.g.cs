using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    public class PropertyEditorDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["_qualifiedName"] = "String:Infragistics.Controls.Grids.XamPropertyEditor";
            metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
            metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
            metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
        }
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if(_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if(context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["ActualDataSource"] = "(w:ActualProperties,xam:ActualProperties,wf:ActualProperties)Collection:PropertyEditorPropertyDescription:PropertyEditorPropertyDescriptionCollection:PropertyEditorPropertyDescription";
            metadata["Properties"] = "Collection:PropertyEditorPropertyDescription:PropertyEditorPropertyDescriptionCollection:PropertyEditorPropertyDescription";
            metadata["FilterPlaceholderText"] = "String";
            metadata["SearchInputType"] = "ExportedType:string:InputGroupDisplayType";
            metadata["SearchInputType@names"] = "Line;Box;Border;Search";
            metadata["RowHeight"] = "Number:int";
            metadata["CellFontFamily"] = "(w:CellFontFamily/FontFamilyTransform,xam:CellFontFamily,wf:CellFontFamily,web:cellTextStyle/FontFamilyTransform)String"; metadata["CellFontSize"] = "(w:CellFontSize,xam:CellFontSize,wf:CellFontSize,web:cellTextStyle/FontSizeTransform)Number:double"; metadata["CellFontStyle"] = "(w:CellFontStyle/FontStyleTransform,xam:CellFontFamily/FontStyleTransform,wf:CellFontFamily/FontStyleTransform,web:cellTextStyle/FontStyleTransform)String"; metadata["CellFontWeight"] = "(w:CellFontWeight/FontWeightTransform,xam:CellFontFamily/FontWeightTransform,wf:CellFontFamily/FontWeightTransform,web:cellTextStyle/FontWeightTransform)String";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
            metadata["DescriptionContextRef"] = "(w:DescriptionContext,wf:DescriptionContext)DataRef::object";
            metadata["ComponentRendererRef"] = "(w:ComponentRenderer,wf:ComponentRenderer)DataRef::object";
            metadata["TargetRef"] = "(w:Target,wf:Target)DataRef::object";
            metadata["DescriptionType"] = "String";
            metadata["IsHorizontal"] = "Boolean";
            metadata["IsWrappingEnabled"] = "Boolean";
            metadata["IsIndirectModeEnabled"] = "Boolean";
            metadata["BackgroundColor"] = "Brush";
            metadata["TextColor"] = "Brush";
            RegisterOtherMetadata( metadata );
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("PropertyEditor", () => { return new PropertyEditorDescription(); });
            context.Register("PropertyEditor", _metadata);
        }

    }
}
