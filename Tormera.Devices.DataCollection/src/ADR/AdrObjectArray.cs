using System;
using System.Collections.Generic;
using System.Linq;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollection.ADR
{
    internal class AdrObjectArray:IAdrObject
    {
        private readonly SortedDictionary<int, IAdrObject> _contents = new SortedDictionary<int, IAdrObject>();

        public byte[] GetEncodedValue()
        {
            var lenthEncoder = new SetupObjectLengthHandler();
            var data = new List<byte>();
            foreach (var obj in _contents)
            {
                var objValue = obj.Value.GetEncodedValue();
                data.Add(Convert.ToByte(obj.Key));
                data.AddRange(lenthEncoder.Length(objValue.Length));
                data.AddRange(objValue);
            }
            return data.ToArray();
        }

        public byte[] GetEncodedId()
        {
            if (_contents.Count == 1) return new[] {Convert.ToByte(_contents.First().Key)};
            // else it is hard to say what you mean: remove any bytes for the Id field otherwise
            // including bytes for an empty Id would make it not equal to the default Id (as per the
            // above statement).
            
            // If you have deeper arrays of simple types then it gets very confusing as to which bytes
            // to use for the Id. Consider making these structured types or simple types or replace
            // the simple type with an empty array as the outermost object but the one containing the 
            // others (could you wrap the outermost object with another array simply to supply the Id's).
            return new byte[0];
        }
        public string GetId()
        {
            return string.Empty;
        }
        public void DecodeValue(byte[] data)
        {
            var lenthEncoder = new SetupObjectLengthHandler();

            var index = 0;
            while (index < data.Length)
            {
                var id = data[index];
                var length = lenthEncoder.ReadLength(data, index + 1);
                var inc = 1 + lenthEncoder.EncodedLength(length);

                var newData =
                    data.Skip(index + inc).Take(length).ToArray();

                IAdrObject contained;
                if (_contents.TryGetValue(id, out contained))
                {
                    contained.DecodeValue(newData);
                }

                index += inc + length;
            }
        }
        
        public IAdrObject this[int i]
        {
            get {return _contents[i];}
            set {_contents[i] = value; }
        }
    }
}
