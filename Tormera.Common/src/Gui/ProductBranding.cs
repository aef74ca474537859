/*
 * Holds a product name and icon bytes fixed at construction; the array is kept as passed, not
 * copied.
 */
namespace Tormera.Common.Gui
{
    public class ProductBranding : IProductBranding
    {
        public ProductBranding(string productName, byte[] productIcon)
        {
            ProductName = productName;
            ProductIcon = productIcon;
        }

        public string ProductName { get; }

        public byte[] ProductIcon { get; }
    }
}
