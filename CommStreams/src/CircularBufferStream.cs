/*
 * Holds bytes in a fixed-size ring so a producer can Write while a consumer Reads, with all access
 * serialized on one lock. readIndex marks the next byte to read, writeIndex the next slot to fill,
 * and dataLength the unread count. The count is what tells a full ring from an empty one, because
 * the two indexes are equal in both cases. A write that would overrun unread data throws instead
 * of overwriting it. A read returns at most what is there, so nothing ever blocks. Slots that have
 * been read or flushed are filled with a marker byte.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using log4net;
using Tormera.Common;

namespace Tormera.Communications
{
    /// <summary>
    /// This class provides a continuous array of data
    /// by circumventing the standard behavior of an array being read from front
    /// to end.
    /// </summary>
    public class CircularBufferStream : Stream
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(CircularBufferStream));

        private const int DefaultCapacity = 512;

        /// <summary>
        /// Guards data, both indexes and dataLength; every method that touches them takes this
        /// lock.
        /// </summary>
        private readonly object _dataLockObject = new object();
        /// <summary>
        /// SetLength replaces the whole array, so Capacity always follows its length.
        /// </summary>
        private byte[] data;

        private int readIndex;
        private int writeIndex;
        private int dataLength;

        public CircularBufferStream() : this(DefaultCapacity)
        {
        }

        /// <summary>
        /// Zero is accepted and gives a ring that can hold nothing.
        /// </summary>
        public CircularBufferStream(long capacity)
        {
            if (capacity < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(capacity), CircularBufferStreamText.CapacityOutOfRange);
            }
                
            data = new byte[capacity];
        }

        #region Stream Implementation
        public override bool CanRead => true;

        public override bool CanSeek => false;

        public override bool CanWrite => true;

        /// <summary>
        /// Unlike most streams, Flush empties the buffer: unread data is discarded and both indexes
        /// go back to the start.
        /// </summary>
        public override void Flush()
        {
            Monitor.Enter(_dataLockObject);

            try
            {
                readIndex = 0;
                writeIndex = 0;
                dataLength = 0;

                //clear out the data so that if any was
                //dropped it will not be viewable
                for (int i = data.GetLowerBound(0); i <= data.GetUpperBound(0); i++)
                {
                    data[i] = (byte)'i'; //i for ignore
                }
            }
            finally
            {
                Monitor.Exit(_dataLockObject);
            }
        }

        /// <summary>
        /// Reports the unread byte count, not a position in a sequence.
        /// </summary>
        public override long Length => dataLength;

        /// <summary>
        /// Free space left for writes: a capacity of 512 with 200 bytes unread gives 312.
        /// </summary>
        public long LengthAvailable => Capacity - dataLength;

        /// <summary>
        /// Reads always start at readIndex, so there is no position to report or set.
        /// </summary>
        public override long Position
        {
            get => 0;
            set => throw new NotSupportedException(CircularBufferStreamText.PositionSetNotSupported);
        }

        /// <summary>
        /// Synchronously read data from the circular buffer stream into an array of bytes.
        /// </summary>
        /// <param name="buffer">This array is populated with the requested bytes.</param>
        /// <param name="offset">Offset in buffer, in bytes, at which to begin writing data read from the stream.</param>
        /// <param name="count">Max number of bytes to read.</param>
        /// <returns>The total number of bytes read into the buffer.</returns>
        /// <remarks>
        /// Invalid arguments are just ignored.
        /// </remarks>
        public override int Read(byte[] buffer, int offset, int count)
        {
			// Never waits for data: it takes the lock, copies up to count unread bytes into buffer
			// at offset, and returns how many it copied, which is 0 when the ring is empty.
			bool lockAcquired = false;
			
            Monitor.Enter(_dataLockObject, ref lockAcquired);
			
			if (lockAcquired)
			{
				try
				{
					int numberAvailable = (int)Length;

					//We can only read as many bytes as are in the buffer.
					//Either get all of the requested bytes or as many as are available.
					int numberToRead = (count >= numberAvailable) ? numberAvailable : count;

					//First we check to see that we won't overflow the destination buffer.
					//If we would overflow, we will just drop the extra bytes.
					if ((offset + numberToRead) > buffer.Length)
					{
						// For example, a buffer of length 10 with offset 6 and 8 bytes to read
						// gives diff 4, so only 4 bytes are copied and the rest stay in the ring.
						int diff = (offset + numberToRead) - buffer.Length;
						numberToRead -= diff;
					}

					if (numberToRead < 0)
					{
						numberToRead = 0;
					}

					if (numberToRead > 0)
					{
						//Read from the read pointer to the end of the buffer
						if ((readIndex + numberToRead) > data.Length)
						{
							//Calculate the number of bytes that we can read
							//between the read cursor in the data buffer and the
							//end of the destination buffer
							int numberToEnd = data.Length - readIndex;
							// Traced wrapped read: with capacity 8, readIndex 6 and five unread
							// bytes in slots 6, 7, 0, 1 and 2, numberToEnd is 2. Slots 6 and 7 are
							// copied, then 3 bytes from slot 0, and readIndex ends at 3.
							Array.Copy(data, readIndex, buffer, offset, numberToEnd);

							//Replace any data that we read in the data buffer 
							//with our tag character to signal that it has been read
							for (int i = readIndex; (i < data.Length); i++)
							{
								data[i] = (byte)'i';
							}

							// read the data between the beginning of the buffer and the write pointer
							Array.Copy(data, 0, buffer, offset + numberToEnd, numberToRead - numberToEnd);

							for (int i = 0; i < (numberToRead - numberToEnd); i++)
							{
								data[i] = (byte)'i';
							}

							//Update the read index in the data buffer
							readIndex = (numberToRead - numberToEnd);
						}
						else
						{
							//Just read it all from the data buffer
							Array.Copy(data, readIndex, buffer, offset, numberToRead);

							//Replace any data that we read in the data buffer 
							//with our tag character to signal that it has been read
							for (int i = readIndex; (i < (readIndex + numberToRead)); i++)
							{
								data[i] = (byte)'i';
							}

							//Update the read index in the data buffer
							readIndex += numberToRead;
							// Reading exactly to the end wraps readIndex back to 0, so it stays
							// inside the array.
							if (readIndex == data.Length)
							{
								readIndex = 0;
							}
						}
					}

					// A count of 0 changes nothing here; otherwise the number of bytes copied is
					// subtracted.
					UpdateDataLength(-numberToRead);
					return numberToRead;
				}
				finally
				{
					Monitor.Exit(_dataLockObject);
				}
			}

            _logger.Debug("Unable to acquire lock. Returning 0 bytes of data.");
            
			return 0;
        }

        /// <summary>
        /// Returns -1 when the ring is empty, following the Stream convention. Otherwise it returns
        /// the byte at readIndex and wraps the index after the last slot.
        /// </summary>
        public override int ReadByte()
        {
            Monitor.Enter(_dataLockObject);

            try
            {
                if (dataLength == 0)
                {
                    return -1;
                }

                byte returnValue = data[readIndex];

                if (readIndex == data.GetUpperBound(0))
                {
                    readIndex = 0;
                }
                else
                {
                    readIndex++;
                }

                UpdateDataLength(-1);
                return returnValue;
            }
            finally
            {
                Monitor.Exit(_dataLockObject);
            }
        }

        /// <summary>
        /// Refuses to write into a full ring rather than overwrite the oldest unread byte.
        /// </summary>
        public override void WriteByte(byte value)
        {
            Monitor.Enter(_dataLockObject);

            try
            {
                if (Length == Capacity)
                {
                    throw new IOException(CircularBufferStreamText.OverwritePrevented);
                }

                data[writeIndex] = value;

                if (writeIndex == data.GetUpperBound(0))
                {
                    writeIndex = 0;
                }
                else
                {
                    writeIndex++;
                }

                UpdateDataLength(1);
            }
            finally
            {
                Monitor.Exit(_dataLockObject);
            }
        }

        /// <summary>
        /// Copies bytes in at writeIndex and splits the copy at the end of the array. Either the
        /// whole request fits, or an IOException is thrown before anything is stored.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            Monitor.Enter(_dataLockObject);

            try
            {
                //This dumps every byte of data that passes through to the circular buffer
                if (Properties.Settings.Default.CircularBufferStreamDump )
                {
                    // A failure while building the dump is only logged, so logging cannot stop the
                    // write.
                    try
                    {
                        _logger.DebugFormat( "---> CircularBufferStream.Write Count: {0} Data: {1}", 
                            count,
                            buffer.ToHexString(offset, count));
                    }
                    catch (Exception ex)
                    {
                        _logger.Debug("Exception while processing circular buffer data to hex.", ex);
                    }
                }

                //Use local variables so that we don't mess with the caller's (bad)
                //data
                int numberToWrite = count;
                int destOffset = offset;

                // Invalid arguments so bail.
                if (offset < 0 || count <= 0)
                {
                    // A negative offset or a count of zero or less writes nothing and raises no
                    // error.
                    return;
                }

                //First we check to see that we won't overflow the source buffer.
                //If we would overflow, we will just take the bytes that are available.
                if ((offset + count) > buffer.Length)
                {
                    // For example, a buffer of length 10 with offset 4 and count 20 writes only
                    // the 6 bytes after the offset.
                    numberToWrite = buffer.Length - offset;
                }

                // Requested data length would overflow the CBS.
                if (numberToWrite > Capacity)
                {
                    // A request larger than the whole ring can never fit, so it gets its own
                    // message.
                    throw new IOException(CircularBufferStreamText.CapacityExceeded);
                }

                // The amount of data we're trying to stuff into the CBS, added to what we
                // already have in the CBS will overflow the CBS capcity.
                if (numberToWrite + Length > Capacity)
                {
                    // If we have a stream wrap, we expect this code to be triggered quite a bit...
                    _logger.DebugFormat(
                        "About to overwrite! Current length ({0}) + Additional length ({1}) > Capacity ({2})",
                        Length, numberToWrite, Capacity);
                    // Logs the caller's stack and both buffers in full before refusing, so the log
                    // shows which call overran unread data.
                    _logger.Debug(new StackTrace().ToString());
                    _logger.DebugFormat("Data already in the CircularBufferStream: {0}",
                        data.ToHexString());
                    _logger.DebugFormat("Data being added: {0}",
                        buffer.ToHexString());

                    throw new IOException(CircularBufferStreamText.OverwritePrevented);
                }

                //Write to the end of the buffer
                if ((writeIndex + numberToWrite) > data.Length)
                {
                    //Calculate the number of bytes that we can read
                    //between the source buffer and the end of the destination buffer
                    int numberToEnd = data.Length - writeIndex;
                    // Traced wrapped write: with capacity 8, writeIndex 6 and two unread bytes,
                    // writing 4 gives numberToEnd 2. Slots 6 and 7 are filled, the other 2 bytes
                    // go to slots 0 and 1, and writeIndex ends at 2 with 6 bytes unread.
                    Array.Copy(buffer, destOffset, data, writeIndex, numberToEnd);

                    //write the remainder back at the front of the buffer
                    Array.Copy(buffer, destOffset + numberToEnd, data, 0,
                        (numberToWrite - numberToEnd));
                    writeIndex = (numberToWrite - numberToEnd);
                }
                else
                {
                    Array.Copy(buffer, destOffset, data, writeIndex, numberToWrite);
                    writeIndex += numberToWrite;
                    // Filling exactly to the end wraps writeIndex back to 0.
                    if (writeIndex == data.Length)
                    {
                        writeIndex = 0;
                    }
                }

                UpdateDataLength(numberToWrite);
            }
            finally
            {
            
                Monitor.Exit(_dataLockObject);
            }
        }

        /// <summary>
        /// Sets the capacity, not the data length: it allocates a fresh array and drops all unread
        /// bytes. A negative value throws before the lock is taken.
        /// </summary>
        public override void SetLength(long value)
        {
            if (value < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(value), CircularBufferStreamText.InvalidLength);
            }

            Monitor.Enter(_dataLockObject);

            try
            {
                data = new byte[value];
                readIndex = 0;
                writeIndex = 0;
                dataLength = 0;
            }
            finally
            {
                Monitor.Exit(_dataLockObject);
            }
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException(CircularBufferStreamText.SeekNotSupported);
        }
        #endregion

        /// <summary>
        /// Capacity is the whole array length; Length is only the unread part of it.
        /// </summary>
        public long Capacity => data.Length;
		
        /// <summary>
        /// Clamps at the top only: with capacity 8 and 6 bytes unread, adding 5 would give 11, so
        /// dataLength is set to 8.
        /// </summary>
        private void UpdateDataLength(int numBytes)
        {
            // The dataLength can never exceed the size of the data buffer,
            // no matter what a caller calculates.
            if ((dataLength + numBytes) < data.Length)
            {
                dataLength += numBytes;
            }
            else
            {
                dataLength = data.Length;
            }
        }
    }
}
