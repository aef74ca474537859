namespace Tormera.Devices.DataCollection.ADR.Setup
{
    /// <summary>The data of a class tree node that is not used: its four bytes, kept as they are.</summary>
    public class UnusedNodeData : ClassTreeGenericNodeData
    {
    }
}
