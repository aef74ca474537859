/*
 * Builds the property-type table for "CalloutContentUpdatingEventArgs" once, into a static
 * dictionary, and registers it with a context together with a constructor. Unlike the other
 * callout metadata classes, EnsureMetadata registers no dependent metadata, because none of the
 * four entries names another exported type.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
  /// <summary>
  /// This class provides metadata regarding the CalloutContentUpdatingEventArgsDescription class.
  /// </summary>
  public  class CalloutContentUpdatingEventArgsDescriptionMetadata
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

      // On an early return nothing is marked again, but Register still registers the constructor
      // and the table.
      if (context.HasMetadata(_metadata))
        return;

      context.MarkSeen(_metadata);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
      // Keys match the description's property names; indexer assignment means a repeated key would
      // replace the earlier value.
      metadata["XValueRef"] = "(w:XValue,j:xValue,wf:XValue)DataRef";metadata["YValueRef"] = "(w:YValue,j:yValue,wf:YValue)DataRef";metadata["ItemRef"] = "(w:Item,j:item,wf:Item)DataRef";metadata["ContentRef"] = "(w:Content,j:content,wf:Content)DataRef";    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);      context.RegisterDescriptionConstructor("CalloutContentUpdatingEventArgs",
      () => new CalloutContentUpdatingEventArgsDescription());
      context.Register("CalloutContentUpdatingEventArgs", _metadata);
    }
  }
}
