using Infragistics.Controls.Description;
namespace Infragistics.Controls.Description
{
/// <summary>
/// A module for registering igc.ds.WebDropdownDescription & other related types to a TypeDescriptionContext.
/// This is an automatically generated class.
/// </summary>
[Infragistics.Shared.DontObfuscate]
public class WebDropdownDescriptionModule
{
/// <summary>
/// Registers igc.ds.WebDropdownDescription & other related types to a TypeDescriptionContext.
/// </summary>
/// <param name="context">The context being registered to.</param>
public static  void Register(Infragistics.Shared.TypeDescriptionContext context)
{

// Register dependencies
WebBaseComboBoxLikeDescriptionModule.Register(context);
WebDropdownItemDescriptionModule.Register(context);
WebDropdownHeaderDescriptionModule.Register(context);
WebDropdownGroupDescriptionModule.Register(context);
WebDropdownItemComponentEventArgsDescriptionMetadata.Register(context);

// This type's own metadata:
WebDropdownDescriptionMetadata.Register(context);
}
}
}
