using System;
using Infragistics.Shared;
namespace Infragistics.Controls.Description
{
/// <summary>
/// Description class for igc.ds.WebFieldPipeArgsDescription. This is an automatically generated class.
/// </summary>
[Infragistics.Shared.DontHide]
[Infragistics.Shared.DontObfuscate]
public class WebFieldPipeArgsDescription : Infragistics.Controls.Description.Description
{
// Generated properties and events:






private string _format;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("format")]
public string Format 
{ 
get
{
return this._format;
}
set
{
this._format = value;
this.MarkDirty("Format");
}
}


private string _timezone;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("timezone")]
public string Timezone 
{ 
get
{
return this._timezone;
}
set
{
this._timezone = value;
this.MarkDirty("Timezone");
}
}


private string _digitsInfo;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("digitsInfo")]
public string DigitsInfo 
{ 
get
{
return this._digitsInfo;
}
set
{
this._digitsInfo = value;
this.MarkDirty("DigitsInfo");
}
}


private string _currencyCode;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("currencyCode")]
public string CurrencyCode 
{ 
get
{
return this._currencyCode;
}
set
{
this._currencyCode = value;
this.MarkDirty("CurrencyCode");
}
}


private string _display;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("display")]
public string Display 
{ 
get
{
return this._display;
}
set
{
this._display = value;
this.MarkDirty("Display");
}
}


private double _weekStart;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("weekStart")]
public double WeekStart 
{ 
get
{
return this._weekStart;
}
set
{
this._weekStart = value;
this.MarkDirty("WeekStart");
}
}




/// <summary>
/// This is serialized as String instead of igc.ds.WebFieldPipeArgsDescription.
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.DontObfuscate]
public virtual string Type 
{
get
{
return "WebFieldPipeArgs";
}
}
}
}
