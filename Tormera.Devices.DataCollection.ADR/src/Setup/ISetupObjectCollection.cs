/*
 * A string-keyed collection of blocks that is itself a block and can also convert to XML and
 * validate.
 */
using Tormera.Common;

namespace Tormera.Devices.DataCollection.ADR.Setup
{
    public interface ISetupObjectCollection : IAdrObjectBlock, IXmlConvertible, ICanValidate
    {
        void CreateIfNotPresent(string id);

        void Remove(string id);

        IAdrObjectBlock this[string id] { get; }
    }
}
