using System;
using Infragistics.Shared;
namespace Infragistics.Controls.Description
{
/// <summary>
/// Description class for igc.ds.WebFieldValidationStateDescription. This is an automatically generated class.
/// </summary>
[Infragistics.Shared.DontHide]
[Infragistics.Shared.DontObfuscate]
public class WebFieldValidationStateDescription : Infragistics.Controls.Description.WebGridValidationStateDescription
{
// Generated properties and events:






private string _field;

/// <summary>
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.ClientName("field")]
public string Field 
{ 
get
{
return this._field;
}
set
{
this._field = value;
this.MarkDirty("Field");
}
}




/// <summary>
/// This is serialized as String instead of igc.ds.WebFieldValidationStateDescription.
/// This is an automatically generated property.
/// </summary>
[Infragistics.Shared.DontObfuscate]
public override string Type 
{
get
{
return "WebFieldValidationState";
}
}
}
}
