namespace Tormera.Devices.DataCollection.ADR.Setup
{
    /// <summary>
    /// Reads and writes the value of one kind of value record of a collection as a nullable value:
    /// no record gives null, and setting null removes the record.
    /// </summary>
    internal class SetupObjectValueReaderWriter<TKey, TValue, TBlock>
        where TValue : struct
        where TBlock : IAdrObjectBlock, IAdrObjectEntry<TValue>, new()
    {
        public TValue? GetValue(SetupObjectCollection<TKey> collection, TKey key)
        {
            return collection[key] is TBlock block ? block.Value : (TValue?)null;
        }

        public void SetValue(SetupObjectCollection<TKey> collection, TKey key, TValue? value)
        {
            if (!value.HasValue)
            {
                collection.Remove(key);
                return;
            }

            if (!(collection[key] is TBlock block))
            {
                block = new TBlock();
                collection[key] = block;
            }

            block.Value = value.Value;
        }
    }
}
