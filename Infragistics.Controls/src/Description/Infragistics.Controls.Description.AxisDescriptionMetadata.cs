/*
 * Builds one name-to-type-string table for the axis description's properties and registers it with
 * a TypeDescriptionContext under "Axis". Register calls EnsureMetadata, which fills the shared
 * static dictionary on first use through FillMetadata and then RegisterOtherMetadata. On a
 * context's first visit, EnsureMetadata also registers the metadata of the two event-argument
 * descriptions. Each value is a type string, sometimes preceded by a parenthesised list of
 * per-platform targets.
 */
namespace Infragistics.Controls.Description;

/// <summary>
/// A type that reports what counts as metadata for the JavaScript AxisDescription.
/// </summary>
public class AxisDescriptionMetadata
{
    /// <summary>
    /// Built once and shared by every context and every later call, so changes made here are seen
    /// by all registrations.
    /// </summary>
    private static System.Collections.Generic.Dictionary< string, string > _metadata;

    /// <summary>
    /// Runs after the main entries in FillMetadata, so any key it assigns replaces the earlier
    /// value.
    /// </summary>
    private static void RegisterOtherMetadata( System.Collections.Generic.Dictionary< string, string > metadata )
    {
        // Besides overriding entries, this adds entries for properties that carry no ClientName
        // attribute in AxisDescription.
        metadata[@"Label"] = @"(w:Label/AxisLabelTransform)String";
        // LabelTextColor is first set to "(w:LabelSettings.TextColor,wf:LabelTextColor)Brush" and
        // ends with this value, which adds a web target and changes the w target to
        // LabelSettings.Foreground.
        metadata[@"LabelTextColor"] = @"(w:LabelSettings.Foreground,wf:LabelTextColor,web:LabelTextColor)Brush";
        metadata[@"TitleTextColor"] = @"(w:TitleSettings.Foreground,wf:TitleTextColor,web:TitleTextColor)Brush";
        metadata[@"LabelFontFamily"] = @"(w:LabelSettings.FontFamily/FontFamilyTransform,wf:LabelFontFamily,xam:LabelFontFamily,web:LabelTextStyle/FontFamilyTransform)String";
        metadata[@"LabelFontSize"] = @"(w:LabelSettings.FontSize,wf:LabelFontSize,xam:LabelFontSize,web:LabelTextStyle/FontSizeTransform)Number:double";
        metadata[@"LabelFontStyle"] = @"(w:LabelSettings.FontStyle/FontStyleTransform,xam:LabelTextStyle/FontStyleTransform,wf:LabelTextStyle/FontStyleTransform,web:LabelTextStyle/FontStyleTransform)String";
        metadata[@"LabelFontWeight"] = @"(w:LabelSettings.FontWeight/FontWeightTransform,xam:LabelTextSTyle/FontWeightTransform,wf:LabelTextStyle/FontWeightTransform,web:LabelTextStyle/FontWeightTransform)String";
        metadata[@"TitleFontFamily"] = @"(w:TitleSettings.FontFamily/FontFamilyTransform,xam:TitleFontFamily,wf:TitleFontFamily,web:TitleTextStyle/FontFamilyTransform)String";
        metadata[@"TitleFontSize"] = @"(w:TitleSettings.FontSize,wf:TitleFontSize,xam:TitleTextStyle/FontSizeTransform,web:TitleTextStyle/FontSizeTransform)Number:double";
        metadata[@"TitleFontStyle"] = @"(w:TitleSettings.FontStyle/FontStyleTransform,xam:TitleTextStyle/FontStyleTransform,wf:TitleTextStyle/FontStyleTransform,web:TitleTextStyle/FontStyleTransform)String";
        metadata[@"TitleFontWeight"] = @"(w:TitleSettings.FontWeight/FontWeightTransform,xam:TitleTextStyle/FontWeightTransform,wf:TitleTextStyle/FontWeightTransform,web:TitleTextStyle/FontWeightTransform)String";
        // The wf target converts through a visibility-to-boolean transform into LabelsVisible,
        // while the w target maps straight to LabelSettings.Visibility.
        metadata[@"LabelVisibility"] = @"(w:LabelSettings.Visibility,wf:LabelsVisible/VisibilityToBooleanTransform)ExportedType:string:Visibility";
        // No AxisDescription property of this name is shown, so this entry only names an exported
        // type.
        metadata[@"LabelSettings"] = @"ExportedType:AxisLabelSettings";
    }

    /// <summary>
    /// The early return covers only the seen check and the nested registrations; Register still
    /// calls context.Register afterwards.
    /// </summary>
    private static void EnsureMetadata( TypeDescriptionContext context )
    {
		// Lazy fill: the first caller builds the dictionary and every later call reuses it as
		// filled.
		if ( null == _metadata )
		{
			_metadata = new System.Collections.Generic.Dictionary< string, string >();
			FillMetadata( _metadata );
        }

		// The same dictionary instance is passed for every context, so this test asks whether this
		// particular context has already seen the axis table.
		if (context.HasMetadata(_metadata))
            return;

        // The mark is set before the nested registrations run, so if either of them reaches this
        // method again with the same context, the HasMetadata check returns early.
        context.MarkSeen( _metadata );

        // Axis descriptions expose range-changed and render-requested event references, so their
        // argument types are registered with the same context.
        AxisRangeChangedEventArgsDescriptionMetadata.Register( context );
        RenderRequestedEventArgsDescriptionMetadata.Register( context );
    }

    /// <summary>
    /// Entries are written through the indexer, so a repeated key overwrites the old value instead
    /// of throwing; callers may pass any dictionary, not only the shared one.
    /// </summary>
    internal static void FillMetadata( System.Collections.Generic.Dictionary< string, string > metadata)
    {
        // The format is an optional "(prefix:target,...)" list, where a target may end in
        // "/Transform", followed by the type; for example "Number:double" names a type and its
        // element kind.
        metadata[@"FormatLabelRef"] = @"(w:FormatLabel,wf:FormatLabel)MethodRef";
        metadata[@"Title"] = @"String";
        metadata[@"Stroke"] = @"Brush";
        metadata[@"ActualStroke"] = @"Brush";
        metadata[@"StrokeThickness"] = @"Number:double";
        metadata[@"StrokeDashArray"] = @"DoubleCollection:double";
        metadata[@"Strip"] = @"Brush";
        metadata[@"MajorStroke"] = @"Brush";
        metadata[@"ActualMajorStroke"] = @"Brush";
        metadata[@"MajorStrokeThickness"] = @"Number:double";
        metadata[@"MajorStrokeDashArray"] = @"DoubleCollection:double";
        metadata[@"MinorStroke"] = @"Brush";
        metadata[@"ActualMinorStroke"] = @"Brush";
        metadata[@"MinorStrokeThickness"] = @"Number:double";
        metadata[@"MinorStrokeDashArray"] = @"DoubleCollection:double";
        metadata[@"TickStroke"] = @"Brush";
        metadata[@"TickStrokeThickness"] = @"Number:double";
        metadata[@"TickStrokeDashArray"] = @"DoubleCollection:double";
        metadata[@"TickLength"] = @"Number:double";
        metadata[@"IsDisabled"] = @"Boolean";
        metadata[@"IsInverted"] = @"Boolean";
        metadata[@"ShouldAvoidAnnotationCollisions"] = @"Boolean";
        metadata[@"ShouldKeepAnnotationsInView"] = @"Boolean";
        metadata[@"UsePerLabelHeightMeasurement"] = @"Boolean";
        metadata[@"UseEnhancedIntervalManagement"] = @"Boolean";
        metadata[@"EnhancedIntervalMinimumCharacters"] = @"Number:int";
        metadata[@"EnhancedIntervalPreferMoreCategoryLabels"] = @"Boolean";
        metadata[@"LabelTextColor"] = @"(w:LabelSettings.TextColor,wf:LabelTextColor)Brush";
        metadata[@"LabelLocation"] = @"(w:LabelSettings.Location,wf:LabelLocation)ExportedType:string:AxisLabelsLocation";
        // Keys ending in "@names" are not properties; they list the allowed enum member names for
        // the property, separated by semicolons.
        metadata[@"LabelLocation@names"] = @"OutsideTop;OutsideBottom;OutsideLeft;OutsideRight;InsideTop;InsideBottom;InsideLeft;InsideRight";
        metadata[@"LabelShowFirstLabel"] = @"(w:LabelSettings.ShowFirstLabel,wf:LabelShowFirstLabel)Boolean";
        metadata[@"LabelAngle"] = @"(w:LabelSettings.Angle,wf:LabelAngle)Number:double";
        metadata[@"LabelExtent"] = @"(w:LabelSettings.Extent,wf:LabelExtent)Number:double";
        metadata[@"LabelLeftMargin"] = @"(w:LabelSettings.LeftMargin,wf:LabelLeftMargin)Number:double";
        metadata[@"LabelRightMargin"] = @"(w:LabelSettings.RightMargin,wf:LabelRightMargin)Number:double";
        metadata[@"LabelTopMargin"] = @"(w:LabelSettings.TopMargin,wf:LabelTopMargin)Number:double";
        metadata[@"LabelBottomMargin"] = @"(w:LabelSettings.BottomMargin,wf:LabelBottomMargin)Number:double";
        metadata[@"LabelHorizontalAlignment"] = @"(w:LabelSettings.HorizontalAlignment,wf:LabelHorizontalAlignment)ExportedType:string:HorizontalAlignment";
        metadata[@"LabelHorizontalAlignment@names"] = @"Left;Center;Right;Stretch";
        metadata[@"LabelVerticalAlignment"] = @"(w:LabelSettings.VerticalAlignment,wf:LabelVerticalAlignment)ExportedType:string:VerticalAlignment";
        metadata[@"LabelVerticalAlignment@names"] = @"Top;Center;Bottom;Stretch";
        metadata[@"CrossingAxisRef"] = @"(w:CrossingAxis,wf:CrossingAxis)DataRef::object";
        // Another annotation key, attaching a flag to CrossingAxisRef rather than describing a
        // property of its own.
        metadata[@"CrossingAxisRef@nameBinding"] = @"true";
        // CrossingValue is typed object in AxisDescription, so no concrete type string is given.
        metadata[@"CrossingValue"] = @"Unknown";
        metadata[@"TitlePosition"] = @"(w:TitleSettings.Position,wf:TitlePosition)ExportedType:string:AxisTitlePosition";
        metadata[@"TitlePosition@names"] = @"Auto;Left;Right;Top;Bottom";
        metadata[@"TitleTextColor"] = @"(w:TitleSettings.TextColor,wf:TitleTextColor)Brush";
        metadata[@"TitleLocation"] = @"(w:TitleSettings.Location,wf:TitleLocation)ExportedType:string:AxisLabelsLocation";
        metadata[@"TitleLocation@names"] = @"OutsideTop;OutsideBottom;OutsideLeft;OutsideRight;InsideTop;InsideBottom;InsideLeft;InsideRight";
        metadata[@"TitleShowFirstLabel"] = @"(w:TitleSettings.ShowFirstLabel,wf:TitleShowFirstLabel)Boolean";
        metadata[@"TitleAngle"] = @"(w:TitleSettings.Angle,wf:TitleAngle)Number:double";
        metadata[@"TitleExtent"] = @"(w:TitleSettings.Extent,wf:TitleExtent)Number:double";
        metadata[@"TitleLeftMargin"] = @"(w:TitleSettings.LeftMargin,wf:TitleLeftMargin)Number:double";
        metadata[@"TitleRightMargin"] = @"(w:TitleSettings.RightMargin,wf:TitleRightMargin)Number:double";
        metadata[@"TitleTopMargin"] = @"(w:TitleSettings.TopMargin,wf:TitleTopMargin)Number:double";
        metadata[@"TitleBottomMargin"] = @"(w:TitleSettings.BottomMargin,wf:TitleBottomMargin)Number:double";
        metadata[@"TitleHorizontalAlignment"] = @"(w:TitleSettings.HorizontalAlignment,wf:TitleHorizontalAlignment)ExportedType:string:HorizontalAlignment";
        metadata[@"TitleHorizontalAlignment@names"] = @"Left;Center;Right;Stretch";
        metadata[@"TitleVerticalAlignment"] = @"(w:TitleSettings.VerticalAlignment,wf:TitleVerticalAlignment)ExportedType:string:VerticalAlignment";
        metadata[@"TitleVerticalAlignment@names"] = @"Top;Center;Bottom;Stretch";
        metadata[@"Annotations"] = @"Collection:AxisAnnotation:AxisAnnotationCollection:IAxisAnnotation";
        metadata[@"CoercionMethodsRef"] = @"(w:CoercionMethods,wf:CoercionMethods)DataRef";
        metadata[@"ExpectFunctions"] = @"Boolean";
        metadata[@"LabelFormat"] = @"String";
        metadata[@"LabelFormatSpecifiers"] = @"Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
        // Lists, separated by semicolons, the platforms for which this annotation key records
        // LabelFormatSpecifiers.
        metadata[@"LabelFormatSpecifiers@mustSetInCode"] = @"WebComponents;Blazor;React;WPF;Angular";
        // The event name after "EventRef::" is the client event; the matching property is also
        // marked NativeProperty.
        metadata[@"RangeChangedRef"] = @"EventRef::rangeChanged";
        metadata[@"RenderRequestedRef"] = @"EventRef::renderRequested";
        // Must stay last so its overrides of LabelTextColor and TitleTextColor win.
        RegisterOtherMetadata( metadata );
    }

    /// <summary>
    /// Registers the JavaScript metadata for AxisDescription
    /// </summary>
    /// <param name="context">The registration context</param>
    public static void Register( TypeDescriptionContext context )
    {
        // Must run first so _metadata is filled before it is handed to context.Register.
        EnsureMetadata( context );
        // "Axis" is the same value returned by AxisDescription.Type; this line runs on every call,
        // including repeat calls for a context that was already marked.
        context.Register( "Axis", _metadata );
    }
}
