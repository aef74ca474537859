/*
 * A listener that can be fed bytes and hands on those it does not understand, so listeners can
 * be chained.
 */
using System;
using Tormera.Common;

namespace Tormera.Communications
{
    public interface IProtocolListener2
    {
        event EventHandler<EventArgs<byte[]>> UnprocessedData;

        void ProcessData(byte[] newData);
    }
}
