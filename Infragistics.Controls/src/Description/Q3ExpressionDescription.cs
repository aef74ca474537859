/*
 * Describes a Q3Expression, which adds nothing to WrapperExpressionDescription but its Type key.
 * Two private static fields hold a true flag and an alias equal to that key.
 */
namespace Infragistics.Controls.Description;

[System.Runtime.CompilerServices.DontObfuscateAttribute]
[System.Runtime.CompilerServices.DontHideAttribute]
public class Q3ExpressionDescription:  WrapperExpressionDescription
{
    
    public override  string Type { get {
        return "Q3Expression";
    } }
    
    
    public Q3ExpressionDescription()
    {
    }

    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    private static bool __marshalByValue = true;

    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    private static string __marshalByValueAlias = "Q3Expression";
}
