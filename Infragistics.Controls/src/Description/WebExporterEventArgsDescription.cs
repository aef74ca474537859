using System;
using Infragistics.Shared;
namespace Infragistics.Controls.Description
{
/// <summary>
/// Description class for igc.ds.WebExporterEventArgsDescription. This is an automatically generated class.
/// </summary>
[Infragistics.Shared.DontHide]
[Infragistics.Shared.DontObfuscate]
public class WebExporterEventArgsDescription : Infragistics.Controls.Description.Description
{
// Generated properties and events:






private Infragistics.Controls.Description.WebExporterEventArgsDetailDescription _detail;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("detail")]
public Infragistics.Controls.Description.WebExporterEventArgsDetailDescription Detail 
{ 
get
{
return this._detail;
}
set
{
this._detail = value;
this.MarkDirty("Detail");
}
}

/// <summary>
/// This is serialized as String instead of igc.ds.WebExporterEventArgsDescription.
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.DontObfuscate]
public virtual string Type 
{
get
{
return "WebExporterEventArgs";
}
}


[Infragistics.Shared.DontObfuscate]
private static bool __marshalByValue = true;
[Infragistics.Shared.DontObfuscate]
private static string __marshalByValueAlias = "ExporterEventArgs";
}
}
