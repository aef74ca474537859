/*
 * Describes the provide-calculator event argument, which has no properties. Only its Type key
 * links it to its registration.
 */
namespace Infragistics.Controls.Description;

[System.Runtime.CompilerServices.DontObfuscateAttribute]
[System.Runtime.CompilerServices.DontHideAttribute]
public class ProvideCalculatorEventArgsDescription:  Description
{
    
    public override  string Type { get {
        return "ProvideCalculatorEventArgs";
    } }
    
    
    public ProvideCalculatorEventArgsDescription()
    {
    }
}
