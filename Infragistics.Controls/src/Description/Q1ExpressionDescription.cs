/*
 * Describes a Q1Expression, which adds nothing to WrapperExpressionDescription but its Type key.
 * Two private static fields hold a true flag and an alias equal to that key.
 */
namespace Infragistics.Controls.Description;

[System.Runtime.CompilerServices.DontObfuscateAttribute]
[System.Runtime.CompilerServices.DontHideAttribute]
public class Q1ExpressionDescription:  WrapperExpressionDescription
{
    
    public override  string Type { get {
        return "Q1Expression";
    } }
    
    
    public Q1ExpressionDescription()
    {
    }

    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    private static bool __marshalByValue = true;

    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    private static string __marshalByValueAlias = "Q1Expression";
}
