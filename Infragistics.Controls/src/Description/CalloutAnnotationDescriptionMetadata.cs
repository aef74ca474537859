/*
 * Builds a table that maps each property of the "CalloutAnnotation" description to a type
 * descriptor string, and registers it with a context. The table is built once into a static
 * dictionary that every context shares. EnsureMetadata marks the table in the given context and
 * registers SeriesDescriptionMetadata, which the "ExportedType:Series" entry refers to. Register
 * then adds the constructor and the table under the "CalloutAnnotation" name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
  /// <summary>
  /// This class provides metadata regarding the CalloutAnnotationDescription class.
  /// </summary>
  public  class CalloutAnnotationDescriptionMetadata
  {
    #region Properties
    #endregion

    /// <summary>
    /// Null until the first EnsureMetadata call, then kept for the life of the process; the same
    /// instance goes to every context.
    /// </summary>
    private static Dictionary<string, string> _metadata;

    private static void EnsureMetadata(TypeDescriptionContext context)
    {
      if (_metadata == null)
      {
        _metadata = new Dictionary<string, string>();
        FillMetadata(_metadata);
      }

      // Returning early skips only MarkSeen and the Series registration; Register still
      // re-registers the constructor and the table on every call.
      if (context.HasMetadata(_metadata))
        return;

      // Marking comes before the nested registration, so a re-entrant call that reaches this type
      // again would take the early return, if HasMetadata reports what MarkSeen recorded.
      context.MarkSeen(_metadata);
      SeriesDescriptionMetadata.Register(context);} internal static void FillMetadata(Dictionary<string, string> metadata)
    {
      metadata["XValueRef"] = "(w:XValue,wf:XValue)DataRef";metadata["YValueRef"] = "(w:YValue,wf:YValue)DataRef";metadata["Text"] = "String";metadata["KeyRef"] = "(w:Key,wf:Key)DataRef";metadata["ContentRef"] = "(w:Content,wf:Content)DataRef";metadata["Series"] = "ExportedType:Series";metadata["FormatLabelRef"] = "(w:FormatLabel,wf:FormatLabel)MethodRef";metadata["TextColor"] = "Brush";metadata["Background"] = "Brush";metadata["Outline"] = "Brush";metadata["LeaderBrush"] = "Brush";metadata["StrokeThickness"] = "Number:double";metadata["BackgroundPaddingLeft"] = "Number:double";metadata["BackgroundPaddingTop"] = "Number:double";metadata["BackgroundPaddingRight"] = "Number:double";metadata["BackgroundPaddingBottom"] = "Number:double";metadata["BackgroundCornerRadius"] = "Number:double";    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);      context.RegisterDescriptionConstructor("CalloutAnnotation",
      () => new CalloutAnnotationDescription());
      context.Register("CalloutAnnotation", _metadata);
    }
  }
}
