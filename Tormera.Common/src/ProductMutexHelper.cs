namespace Tormera.Common
{
    public static class ProductMutexHelper
    {
        /// <summary>
        /// The machine-wide mutex of the product with the name given.
        /// </summary>
        public static ProductMutex GetProductMutex(string name)
        {
            return new ProductMutex("Global\\Tormera." + name);
        }
    }
}
