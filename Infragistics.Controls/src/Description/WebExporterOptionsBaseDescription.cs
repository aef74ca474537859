using System;
using Infragistics.Shared;
namespace Infragistics.Controls.Description
{
/// <summary>
/// Description class for igc.ds.WebExporterOptionsBaseDescription. This is an automatically generated class.
/// </summary>
[Infragistics.Shared.DontHide]
[Infragistics.Shared.DontObfuscate]
public abstract class WebExporterOptionsBaseDescription : Infragistics.Controls.Description.Description
{
// Generated properties and events:






private bool _ignoreColumnsVisibility;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("ignoreColumnsVisibility")]
public bool IgnoreColumnsVisibility 
{ 
get
{
return this._ignoreColumnsVisibility;
}
set
{
this._ignoreColumnsVisibility = value;
this.MarkDirty("IgnoreColumnsVisibility");
}
}


private bool _ignoreFiltering;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("ignoreFiltering")]
public bool IgnoreFiltering 
{ 
get
{
return this._ignoreFiltering;
}
set
{
this._ignoreFiltering = value;
this.MarkDirty("IgnoreFiltering");
}
}


private bool _ignoreColumnsOrder;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("ignoreColumnsOrder")]
public bool IgnoreColumnsOrder 
{ 
get
{
return this._ignoreColumnsOrder;
}
set
{
this._ignoreColumnsOrder = value;
this.MarkDirty("IgnoreColumnsOrder");
}
}


private bool _ignoreSorting;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("ignoreSorting")]
public bool IgnoreSorting 
{ 
get
{
return this._ignoreSorting;
}
set
{
this._ignoreSorting = value;
this.MarkDirty("IgnoreSorting");
}
}


private bool _ignoreGrouping;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("ignoreGrouping")]
public bool IgnoreGrouping 
{ 
get
{
return this._ignoreGrouping;
}
set
{
this._ignoreGrouping = value;
this.MarkDirty("IgnoreGrouping");
}
}


private bool _ignoreMultiColumnHeaders;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("ignoreMultiColumnHeaders")]
public bool IgnoreMultiColumnHeaders 
{ 
get
{
return this._ignoreMultiColumnHeaders;
}
set
{
this._ignoreMultiColumnHeaders = value;
this.MarkDirty("IgnoreMultiColumnHeaders");
}
}


private bool _exportSummaries;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("exportSummaries")]
public bool ExportSummaries 
{ 
get
{
return this._exportSummaries;
}
set
{
this._exportSummaries = value;
this.MarkDirty("ExportSummaries");
}
}


private bool _freezeHeaders;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("freezeHeaders")]
public bool FreezeHeaders 
{ 
get
{
return this._freezeHeaders;
}
set
{
this._freezeHeaders = value;
this.MarkDirty("FreezeHeaders");
}
}


private bool _alwaysExportHeaders;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("alwaysExportHeaders")]
public bool AlwaysExportHeaders 
{ 
get
{
return this._alwaysExportHeaders;
}
set
{
this._alwaysExportHeaders = value;
this.MarkDirty("AlwaysExportHeaders");
}
}


private string _fileName;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("fileName")]
public string FileName 
{ 
get
{
return this._fileName;
}
set
{
this._fileName = value;
this.MarkDirty("FileName");
}
}




/// <summary>
/// This is serialized as String instead of igc.ds.WebExporterOptionsBaseDescription.
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.DontObfuscate]
public virtual string Type 
{
get
{
return "WebExporterOptionsBase";
}
}
}
}
