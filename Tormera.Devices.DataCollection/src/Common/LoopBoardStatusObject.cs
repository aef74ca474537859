/*
 * Decodes a loop-board status payload into one LoopBoardStatus per slot record. As in the
 * hardware-status object, the bytes go through the inner identifier wrapper and are then read from
 * the shared _data buffer. Encoding throws NotSupportedException. Every status built in one call
 * gets the same UTC collection time.
 */
using System;
using System.Collections.Generic;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.ADR3500;
using Tormera.Devices.DataCollection.DataModel;

namespace Tormera.Devices.DataCollection.Common
{
    public class LoopBoardStatusObject : IAdrObject
    {
        private readonly AdrByteArray _data;
        private readonly IAdrObject _innerObject;

        public LoopBoardStatusObject()
        {
            _data = new AdrByteArray();
            _innerObject = _data.WithIdentifier(SetupFileBaseIdentifier.AdrX500, AdrX500SetupIdentifier.LoopBoardStatus);
        }

        public List<LoopBoardStatus> Details { get; private set; }

        public byte[] GetEncodedValue()
        {
            throw new NotSupportedException();
        }

        public byte[] GetEncodedId()
        {
            return _innerObject.GetEncodedId();
        }

        public string GetId()
        {
            return _innerObject.GetId();
        }

        public void DecodeValue(byte[] data)
        {
            // The time is taken once, before decoding, so that all records from this payload carry
            // the same timestamp.
            var collected = DateTime.UtcNow;
            const int numberOfFrequencyAndInductanceData = 8;
            _innerObject.DecodeValue(data);
            var statuses = new List<LoopBoardStatus>();

            var arrayData = _data.Data;
            // Byte 0 holds the record count. Each record is a slot byte followed by 8 six-byte
            // pairs, 49 bytes in all, so record 1 starts at 1 + 49 = 50.
            for (int index = 0; index < arrayData[0]; index++)
            {
                const int frequencyAndInductanceByteSize = 6;
                var offSet = (frequencyAndInductanceByteSize * numberOfFrequencyAndInductanceData + 1) * index + 1;
                var loopBoardType = new LoopBoardStatus
                {
                    SlotNumber = arrayData[offSet],
                    CollectedAtUtc = collected, Frequency = new double[numberOfFrequencyAndInductanceData],
                    Inductance = new double[numberOfFrequencyAndInductanceData]
                };

                for (int internalIndex = 0; internalIndex < numberOfFrequencyAndInductanceData; internalIndex++)
                {
                    // Pair k starts just after the slot byte, at offSet + 1 + 6k. It holds a
                    // four-byte frequency and then a two-byte inductance, and both are stored as
                    // unscaled doubles.
                    var internalOffset = offSet + 1 + internalIndex * frequencyAndInductanceByteSize;
                    loopBoardType.Frequency[internalIndex] = arrayData.ToUInt32(internalOffset, 4);
                    loopBoardType.Inductance[internalIndex] = arrayData.ToUInt16(internalOffset + 4, 2);
                }

                statuses.Add(loopBoardType);
            }
   
            Details = statuses;
        }
    }
}
