using System;
using Infragistics.Shared;
namespace Infragistics.Controls.Description
{
/// <summary>
/// Description class for igc.ds.WebExporterEventArgsDetailDescription. This is an automatically generated class.
/// </summary>
[Infragistics.Shared.DontHide]
[Infragistics.Shared.DontObfuscate]
public class WebExporterEventArgsDetailDescription : Infragistics.Controls.Description.Description
{
// Generated properties and events:






private Infragistics.Controls.Description.WebBaseExporterDescription _exporter;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("exporter")]
public Infragistics.Controls.Description.WebBaseExporterDescription Exporter 
{ 
get
{
return this._exporter;
}
set
{
this._exporter = value;
this.MarkDirty("Exporter");
}
}


private Infragistics.Controls.Description.WebExporterOptionsBaseDescription _options;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("options")]
public Infragistics.Controls.Description.WebExporterOptionsBaseDescription Options 
{ 
get
{
return this._options;
}
set
{
this._options = value;
this.MarkDirty("Options");
}
}


private Infragistics.Controls.Description.WebGridBaseDirectiveDescription _grid;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("grid")]
public Infragistics.Controls.Description.WebGridBaseDirectiveDescription Grid 
{ 
get
{
return this._grid;
}
set
{
this._grid = value;
this.MarkDirty("Grid");
}
}


private bool _cancel;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("cancel")]
public bool Cancel 
{ 
get
{
return this._cancel;
}
set
{
this._cancel = value;
this.MarkDirty("Cancel");
}
}




/// <summary>
/// This is serialized as String instead of igc.ds.WebExporterEventArgsDetailDescription.
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.DontObfuscate]
public virtual string Type 
{
get
{
return "WebExporterEventArgsDetail";
}
}


[Infragistics.Shared.DontObfuscate]
private static bool __marshalByValue = true;
[Infragistics.Shared.DontObfuscate]
private static string __marshalByValueAlias = "ExporterEventArgsDetail";
}
}
