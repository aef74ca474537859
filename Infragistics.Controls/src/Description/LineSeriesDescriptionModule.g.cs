namespace Infragistics.Controls.Description
{
    using Controls;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Token class used with client/server type generation for LineSeries
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class LineSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            LineSeriesDescriptionMetadata.Register(context);
        }
    }
}
