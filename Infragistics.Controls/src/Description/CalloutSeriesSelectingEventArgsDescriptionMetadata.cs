/*
 * Builds the property-type table for "CalloutSeriesSelectingEventArgs" once, into a static
 * dictionary, and registers it with a context along with a constructor. The first time a context
 * sees the table, SeriesDescriptionMetadata is also registered, because the Series entry refers to
 * the Series exported type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
  /// <summary>
  /// This class provides metadata regarding the CalloutSeriesSelectingEventArgsDescription class.
  /// </summary>
  public  class CalloutSeriesSelectingEventArgsDescriptionMetadata
  {
    #region Properties

    #endregion

    private static Dictionary<string, string> _metadata;

    private static void EnsureMetadata(TypeDescriptionContext context)
    {
      if (_metadata == null)
      {
        _metadata = new Dictionary<string, string>();
        FillMetadata(_metadata);
      }

      if (context.HasMetadata(_metadata))
        return;

      context.MarkSeen(_metadata);
      // Comes after MarkSeen, so a chain of registrations that leads back here ends at the
      // HasMetadata check.
      SeriesDescriptionMetadata.Register(context);} internal static void FillMetadata(Dictionary<string, string> metadata)
    {
      // Unlike the matching entry in the label-updating table, the Series entry here carries a
      // "(j:_internalSeries)" prefix before its type.
      metadata["XValueRef"] = "(w:XValue,j:xValue,wf:XValue)DataRef";metadata["YValueRef"] = "(w:YValue,j:yValue,wf:YValue)DataRef";metadata["ItemRef"] = "(w:Item,j:item,wf:Item)DataRef";metadata["Series"] = "(j:_internalSeries)ExportedType:Series";metadata["SeriesName"] = "String";    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);      context.RegisterDescriptionConstructor("CalloutSeriesSelectingEventArgs",
      () => new CalloutSeriesSelectingEventArgsDescription());
      context.Register("CalloutSeriesSelectingEventArgs", _metadata);
    }
  }
}
