namespace Tormera.Common.Data
{
    /// <summary>
    /// A check of the stored data that repairs what it finds wrong.
    /// </summary>
    public interface IVerifyAndRepair
    {
        void VerifyAndRepair();
    }
}
