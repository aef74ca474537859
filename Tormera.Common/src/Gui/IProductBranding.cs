namespace Tormera.Common.Gui
{
    /// <summary>
    /// The name and icon the product shows itself with.
    /// </summary>
    public interface IProductBranding
    {
        string ProductName { get; }

        /// <summary>
        /// The product's icon, as the bytes of its .ico file.
        /// </summary>
        byte[] ProductIcon { get; }
    }
}
