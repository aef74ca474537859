/*
 * The framing of the ADR protocol as the sender writes it and the listener reads it: escaping,
 * frames split across reads, text between frames, bad frames; and what a task makes of a bad
 * answer or of a unit that does not answer its id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AdrCounterStandIn;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.Tasks;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Common;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.AdrProtocol
{
    /// <summary>
    /// Each test turns bytes an AdrSend wrote into input for an AdrListener, or feeds the listener
    /// a hand-built frame, and checks which listener events fire.
    /// </summary>
    public class AdrFramingTests
    {
        /// <summary>
        /// Runs one call on an AdrSend that writes into a memory stream and returns every byte it
        /// wrote, so a test sees the frame as it would go out; comId is set on the sender before
        /// the call and is read back by the listener (see the ComId check below).
        /// </summary>
        private static byte[] Sent(Action<AdrSend> send, int comId = 1)
        {
            var output = new MemoryStream();
            var sender = new AdrSend(null) { OutputStream = output, ComId = comId };
            send(sender);
            return output.ToArray();
        }

        [Fact]
        public void AFrameIsEscapedAndReadBackWholeWhenItArrivesInPiecesAmongText()
        {
            // Id, offset and count all hold the start marker (0x02) or the escape byte (0x10).
            var frame = Sent(s => s.SendGetFileBlock(0x0210, 0x0102), 0x0210);
            // The only 0x02 left is the leading start marker, so each 0x02 inside the id, offset
            // and count must have gone out escaped, or the listener could take it for the start of
            // a new frame.
            Assert.Equal(1, frame.Count(b => b == 0x02));

            var listener = new AdrListener(null);
            var text = new List<byte>();
            var blocks = new List<AdrFileBlockEventArgs>();
            // UnprocessedData gets the bytes that lie outside any frame, here the text line sent
            // ahead of it.
            listener.UnprocessedData += (s, e) => text.AddRange(e.Value);
            listener.OnFileBlock += (s, e) => blocks.Add(e);

            // A block request ('B' [offset][count]) reads as a block answer ([offset][bytes]).
            var data = System.Text.Encoding.ASCII.GetBytes("12:00:01.000 car\n").Concat(frame).ToArray();
            // Three bytes at a time splits the marker, the escape pairs and the checksum across
            // separate ProcessData calls, so the listener has to carry a half-read frame from one
            // call to the next.
            foreach (var piece in data.Chunk(3))
            {
                listener.ProcessData(piece);
            }

            // The text comes back whole and only once, with no byte of the frame mixed into it.
            Assert.Equal("12:00:01.000 car\n", System.Text.Encoding.ASCII.GetString(text.ToArray()));
            var block = blocks.Single();
            // Traced: the id 0x0210 comes from comId, and the offset 0x0210 is the request's first
            // field.
            Assert.Equal((0x0210L, 0x0210L), (block.ComId, block.Offset));
            // What follows the offset is the request's count 0x0102, read as the data bytes 0x01,
            // 0x02 with their escapes removed.
            Assert.Equal(new byte[] { 0x01, 0x02 }, block.Data);
        }

        [Fact]
        public void AFrameWithAWrongChecksumIsABadMessageOfItsLetter()
        {
            var frame = Sent(s => s.GetFirmwareVersion());
            // XOR with 0xFF changes every bit of the last byte, part of the checksum, so the sum
            // no longer matches while the letter stays readable.
            frame[^1] ^= 0xFF;
            var listener = new AdrListener(null);
            var bad = new List<string>();
            var data = new List<byte[]>();
            listener.OnBadMessage += (s, e) => bad.Add(e.CommandLetter);
            listener.OnSetupObjectData += (s, e) => data.Add(e.Value);

            listener.ProcessData(frame);

            // The bad frame is reported under the request's letter, "n", and is not also handed on
            // as setup object data.
            Assert.Equal(new[] { "n" }, bad);
            Assert.Empty(data);
        }

        [Fact]
        public void NegativeAcknowledgementOfAnUploadRejectsIt()
        {
            var listener = new AdrListener(null);
            var rejected = 0;
            var negacks = new List<string>();
            listener.FileUploadRejected += (s, e) => rejected++;
            listener.OnNegack += (s, e) => negacks.Add(e.CommandLetter);

            // A unit's refusal: letter 'N', its data the letter refused.
            listener.ProcessData(Reframe('N', new[] { (byte)'P' }));

            Assert.Equal(new[] { "N" }, negacks);
            // The refusal of 'P' raises the general negack event and, once, the upload rejection
            // as well.
            Assert.Equal(1, rejected);
        }

        /// <summary>A frame as a unit sends it (none of these bytes needs escaping).</summary>
        private static byte[] Reframe(char letter, byte[] data)
        {
            // The length counts the whole frame: marker, letter, two length bytes, the two bytes 0
            // and 1, the data and two checksum bytes, so one data byte gives 8 + 1 = 9.
            var frame = new List<byte> { 0x02, (byte)letter, 0, (byte)(8 + data.Length), 0, 1 };
            frame.AddRange(data);
            // The checksum is the sum of every byte after the marker, cut to 16 bits and written
            // high byte first; for 'N' with data 'P' the bytes 0x4E, 0, 9, 0, 1, 0x50 sum to 0xA8,
            // appended as 0x00, 0xA8.
            var sum = frame.Skip(1).Sum(b => b) & 0xFFFF;
            frame.Add((byte)(sum >> 8));
            frame.Add((byte)sum);
            return frame.ToArray();
        }
    }

    /// <summary>
    /// Joins the common startup collection, so the shared container that OpenDevice draws from is
    /// set up before these tests run.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public sealed class AdrCommunicationIdTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own temporary folder for the counter's files, deleted with
        /// its contents in Dispose.
        /// </summary>
        private readonly string _folder = Directory.CreateTempSubdirectory("adr-counter-").FullName;
        private readonly AdrCounter _counter;
        private readonly List<IDevice> _devices = new List<IDevice>();

        public AdrCommunicationIdTests(CommonStartupFixture startup)
        {
            _counter = new AdrCounter(_folder) { ComId = 7 };
            _counter.Start();
        }

        public void Dispose()
        {
            // Devices are closed before the counter is disposed, and the folder is deleted last.
            _devices.ForEach(d => d.Close());
            _counter.Dispose();
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void OnlyTheUnitWithTheDevicesCommunicationIdAnswers()
        {
            var other = OpenDevice(1);
            var unanswered = other.GetTask<IGetFirmwareVersion>();
            ((AdrTaskBase)unanswered).MessageTimeout = 300;
            ((AdrTaskBase)unanswered).MessageRetries = 1;
            // A short timeout and a single retry keep this unanswerable exchange brief before the
            // task is marked Failed.
            unanswered.Execute(null);
            Assert.Equal(TaskStatus.Failed, unanswered.Info.Status);
            // The counter recorded nothing, so it did not take the frame for id 1 as its own.
            Assert.Empty(_counter.Received);
            other.Close();

            var answered = OpenDevice(7).GetTask<IGetFirmwareVersion>();
            answered.Execute(null);
            Assert.Equal("5.03", answered.FirmwareVersion);
        }

        private IDevice OpenDevice(int comId)
        {
            // The device is made by its type name through the container's device types, then given
            // the id, a TCP channel and the counter's loopback port; Open must succeed, and the
            // device is kept so Dispose closes it.
            var device = ObjectFactory.GetInstance<AvailableDeviceTypes>().CreateDevice(nameof(AdrDevice));
            ((AdrDeviceSettings)device.DeviceSettings).ComId = comId;
            device.Channel = new TcpChannel();
            device.ConnectionParameters = "Host:127.0.0.1;Port:" + _counter.Port;
            Assert.True(device.Open(new CommunicationsConnectionContext()));
            _devices.Add(device);
            return device;
        }
    }
}
