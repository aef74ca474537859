namespace DorriVia.Binary
{
    public static class ArrayOf
    {
        /// <summary>An array of the given length with every element set to the value.</summary>
        public static T[] Create<T>(int length, T value)
        {
            var result = new T[length];
            System.Array.Fill(result, value);
            return result;
        }
    }
}
