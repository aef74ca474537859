using System;
using Infragistics.Shared;
namespace Infragistics.Controls.Description
{
/// <summary>
/// Description class for igc.ds.WebExpansionPanelDescription. This is an automatically generated class.
/// </summary>
[Infragistics.Shared.DontHide]
[Infragistics.Shared.DontObfuscate]
public class WebExpansionPanelDescription : Infragistics.Controls.Description.Description
{
// Generated properties and events:






private bool _open;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("open")]
public bool Open 
{ 
get
{
return this._open;
}
set
{
this._open = value;
this.MarkDirty("Open");
}
}

private bool _disabled;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("disabled")]
public bool Disabled 
{ 
get
{
return this._disabled;
}
set
{
this._disabled = value;
this.MarkDirty("Disabled");
}
}

private string _indicatorPosition;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("indicatorPosition")]
public string IndicatorPosition 
{ 
get
{
return this._indicatorPosition;
}
set
{
this._indicatorPosition = value;
this.MarkDirty("IndicatorPosition");
}
}

private string _opening;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.NativeProperty]
[Infragistics.Shared.ClientName("openingRef")]
public string OpeningRef 
{ 
get
{
return this._opening;
}
set
{
this._opening = value;
this.MarkDirty("OpeningRef");
}
}

private string _opened;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.NativeProperty]
[Infragistics.Shared.ClientName("openedRef")]
public string OpenedRef 
{ 
get
{
return this._opened;
}
set
{
this._opened = value;
this.MarkDirty("OpenedRef");
}
}

private string _closing;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.NativeProperty]
[Infragistics.Shared.ClientName("closingRef")]
public string ClosingRef 
{ 
get
{
return this._closing;
}
set
{
this._closing = value;
this.MarkDirty("ClosingRef");
}
}

private string _closed;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.NativeProperty]
[Infragistics.Shared.ClientName("closedRef")]
public string ClosedRef 
{ 
get
{
return this._closed;
}
set
{
this._closed = value;
this.MarkDirty("ClosedRef");
}
}




/// <summary>
/// This is serialized as String instead of igc.ds.WebExpansionPanelDescription.
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.DontObfuscate]
public virtual string Type 
{
get
{
return "WebExpansionPanel";
}
}
}
}
