namespace Tormera.Devices.DataCollection.ADR.Setup
{
    /// <summary>A record present without a value: no octets, an empty element.</summary>
    public class SetupObjectNullValue : SetupObjectValue
    {
        protected override void ReadValue(byte[] data)
        {
        }

        protected override byte[] ValueBytes() => new byte[0];

        protected override string ValueText
        {
            get => string.Empty;
            set { }
        }
    }
}
