/*
 * The value of a setup object as the bytes the unit holds: the innermost part of an object built
 * with WithIdentifier, which wraps it in the ids of its setup file blocks.
 */
using System;

namespace Tormera.Devices.DataCollection.ADR
{
    public class AdrByteArray : IAdrObject
    {
        private byte[] _data = Array.Empty<byte>();

        public byte[] Data
        {
            get => _data;
            set => _data = value ?? Array.Empty<byte>();
        }

        public virtual byte[] GetEncodedValue()
        {
            return Data;
        }

        public byte[] GetEncodedId()
        {
            return Array.Empty<byte>();
        }

        public string GetId()
        {
            return string.Empty;
        }

        public virtual void DecodeValue(byte[] data)
        {
            Data = data;
        }
    }
}
