/*
 * Stand-in for an ADR counter (a device, which is not here). It listens on a localhost TCP port
 * and answers the ADR protocol, as the suite's sender (Tormera.Devices.DataCollection.ADR.AdrSend)
 * sets it out, from what it holds:
 *   - the files of a folder, all on medium 0 ("CF"), each with attributes (Deletable | New to
 *     start with; SetAttributes marks one as current, Tagged): directory, open, blocks, attributes,
 *     delete, upload; on the link a file is named without its extension, which its type stands for;
 *   - a clock (its own wall time, with no zone): get and set through the setup object of the unit
 *     time and date, and set through the date-time write;
 *   - setup objects, read from the folder's counter.stp when there is one, plus its product id
 *     (SetupFileInformation/FileCreator), unit type (Firmware/UnitType) and unit state
 *     (RecorderData/UnitState) when that file has none;
 *   - its firmware version text.
 * It answers only requests carrying its communication id, one connection at a time; a frame whose
 * checksum is wrong gets no answer. What it cannot do it refuses with a negative acknowledgement.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace AdrCounterStandIn
{
    public sealed class AdrCounter : IDisposable
    {
        // Framing (see AdrSend): STX, letter, length (2), communication id (2), data, checksum (2).
        private const byte StartMarker = 0x02;
        private const byte Escape = 0x10;
        private const int HeaderLength = 6;
        private const int MinimumLength = 8;
        private const int MaximumLength = 4096;
        private const int DirectoryEntryLength = 75;
        private const int MaximumBlock = 512;

        // Setup object tags the counter works out itself.
        private const int RecorderData = 0x08, UnitState = 5, UnitTimeAndDate = 6;
        private const int TriggerOperations = 0x0D, CloseFile = 1;
        private const int SetupFileInformation = 0x01, FileCreator = 2;
        private const int Firmware = 0x0C, UnitType = 5;

        // Results of a setup object request (SetObjectResult).
        private const byte Succeeded = 0x02, SucceededWithData = 0x04;

        // File attributes and types.
        public const int Deletable = 0x01, New = 0x02, Tagged = 0x04;

        private readonly Dictionary<string, int> _attributes = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private readonly object _lock = new object();
        private TcpListener _listener;
        private CancellationTokenSource _stop;
        private Task _serving = Task.CompletedTask;
        private TimeSpan _clockOffset;

        // State of the connection being served.
        private List<string> _listing = new List<string>();
        private int _listingIndex;
        private byte[] _openFile;
        private UploadState _upload;

        public AdrCounter(string folder)
        {
            Folder = Path.GetFullPath(folder);
            Directory.CreateDirectory(Folder);
            var setupFile = Path.Combine(Folder, "counter.stp");
            if (File.Exists(setupFile))
            {
                Setup.Load(File.ReadAllBytes(setupFile));
            }
        }

        public string Folder { get; }

        public int Port { get; private set; }

        public int ComId { get; set; } = 1;

        public string FirmwareVersion { get; set; } = "5.03";

        /// <summary>The first letter of the product id: V or T for the ADR family.</summary>
        public string ProductId { get; set; } = "V5.03 ADR3000";

        /// <summary>The unit type the counter reports (UnitTypeDetails: 3 = ADR 3000).</summary>
        public int UnitTypeCode { get; set; } = 0x03;

        /// <summary>The unit state the counter reports (1 idle, 2 armed, 3 recording).</summary>
        public int UnitStateCode { get; set; } = 3;

        public SetupObjects Setup { get; } = new SetupObjects();

        /// <summary>The counter's clock, its own wall time.</summary>
        public DateTime Clock
        {
            get => DateTime.SpecifyKind(DateTime.UtcNow + _clockOffset, DateTimeKind.Unspecified);
            set => _clockOffset = DateTime.SpecifyKind(value, DateTimeKind.Utc) - DateTime.UtcNow;
        }

        /// <summary>The letters of the requests received, in order.</summary>
        public List<char> Received { get; } = new List<char>();

        public int Attributes(string fileName)
        {
            lock (_lock)
            {
                return _attributes.TryGetValue(fileName, out var attributes) ? attributes : Deletable | New;
            }
        }

        public void SetAttributes(string fileName, int attributes)
        {
            lock (_lock)
            {
                _attributes[fileName] = attributes;
            }
        }

        public void Start(int port = 0)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            _stop = new CancellationTokenSource();
            _serving = Task.Run(() => Serve(_stop.Token));
        }

        public void Dispose()
        {
            _stop?.Cancel();
            _listener?.Stop();
            try
            {
                _serving.Wait(TimeSpan.FromSeconds(5));
            }
            catch (AggregateException)
            {
            }
        }

        private async Task Serve(CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                TcpClient client;
                try
                {
                    client = await _listener.AcceptTcpClientAsync(token);
                }
                catch (Exception e) when (e is OperationCanceledException || e is SocketException || e is ObjectDisposedException)
                {
                    return;
                }

                using (client)
                {
                    _listing = new List<string>();
                    _openFile = null;
                    _upload = null;
                    try
                    {
                        await Converse(client.GetStream(), token);
                    }
                    catch (Exception e) when (e is IOException || e is OperationCanceledException || e is ObjectDisposedException)
                    {
                    }
                }
            }
        }

        private async Task Converse(NetworkStream stream, CancellationToken token)
        {
            var buffer = new byte[1024];
            var pending = new List<byte>();
            while (true)
            {
                var count = await stream.ReadAsync(buffer, token);
                if (count == 0)
                {
                    return;
                }

                pending.AddRange(buffer.Take(count));
                while (TryTakeFrame(pending, out var frame))
                {
                    if (frame == null)
                    {
                        continue;
                    }

                    var letter = (char)frame[1];
                    var comId = (frame[4] << 8) | frame[5];
                    if (comId != ComId)
                    {
                        continue;
                    }

                    lock (Received)
                    {
                        Received.Add(letter);
                    }

                    var data = frame.Skip(HeaderLength).Take(frame.Length - MinimumLength).ToArray();
                    var reply = Answer(letter, data, out var closeAfter);
                    if (reply != null)
                    {
                        var bytes = Frame(reply.Value.Letter, reply.Value.Data);
                        await stream.WriteAsync(bytes, token);
                    }

                    if (closeAfter)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Takes the next frame out of the bytes received: false when none is complete yet; a null
        /// frame when the bytes taken were no good frame (bytes outside frames, a bad checksum).
        /// </summary>
        private static bool TryTakeFrame(List<byte> pending, out byte[] frame)
        {
            frame = null;
            var start = pending.IndexOf(StartMarker);
            if (start < 0)
            {
                pending.Clear();
                return false;
            }

            pending.RemoveRange(0, start);
            var unescaped = new List<byte> { StartMarker };
            var position = 1;
            var length = MinimumLength;
            while (unescaped.Count < length)
            {
                if (position >= pending.Count)
                {
                    return false;
                }

                var b = pending[position++];
                if (b == StartMarker)
                {
                    // A new frame starts before this one ended.
                    pending.RemoveRange(0, position - 1);
                    return true;
                }

                if (b == Escape)
                {
                    if (position >= pending.Count)
                    {
                        return false;
                    }

                    b = (byte)(pending[position++] ^ 0x20);
                }

                unescaped.Add(b);
                if (unescaped.Count == 4)
                {
                    length = (unescaped[2] << 8) | unescaped[3];
                    if (length < MinimumLength || length > MaximumLength)
                    {
                        pending.RemoveRange(0, position);
                        return true;
                    }
                }
            }

            pending.RemoveRange(0, position);
            var candidate = unescaped.ToArray();
            var sum = Checksum(candidate, length - 2);
            if (candidate[length - 2] == (byte)(sum >> 8) && candidate[length - 1] == (byte)sum)
            {
                frame = candidate;
            }

            return true;
        }

        private byte[] Frame(char letter, byte[] data)
        {
            var length = MinimumLength + data.Length;
            var frame = new byte[length];
            frame[0] = StartMarker;
            frame[1] = (byte)letter;
            frame[2] = (byte)(length >> 8);
            frame[3] = (byte)length;
            frame[4] = (byte)(ComId >> 8);
            frame[5] = (byte)ComId;
            data.CopyTo(frame, HeaderLength);
            var sum = Checksum(frame, length - 2);
            frame[length - 2] = (byte)(sum >> 8);
            frame[length - 1] = (byte)sum;

            var escaped = new List<byte> { StartMarker };
            foreach (var b in frame.Skip(1))
            {
                if (b == StartMarker || b == Escape)
                {
                    escaped.Add(Escape);
                    escaped.Add((byte)(b ^ 0x20));
                }
                else
                {
                    escaped.Add(b);
                }
            }

            return escaped.ToArray();
        }

        private static int Checksum(byte[] frame, int end)
        {
            var sum = 0;
            for (var i = 1; i < end; i++)
            {
                sum = (sum + frame[i]) & 0xFFFF;
            }

            return sum;
        }

        private (char Letter, byte[] Data)? Answer(char letter, byte[] data, out bool closeAfter)
        {
            closeAfter = false;
            lock (_lock)
            {
                switch (letter)
                {
                    case 'n':
                        return ('n', Encoding.ASCII.GetBytes(FirmwareVersion));
                    case 'x':
                        return SetupObject(data);
                    case 'R':
                        return ReadDataSetting(data);
                    case 'W':
                        return WriteDateTime(data);
                    case 'D':
                        return DirectoryRequest(data);
                    case 'O':
                        return OpenFile(data);
                    case 'B':
                        return FileBlock(data);
                    case 'A':
                        return ChangeAttributes(data);
                    case 'K':
                        return Kill(data);
                    case 'P':
                        return Upload(data);
                    case 'M':
                    case 'V':
                        return (letter, Array.Empty<byte>());
                    case 'Q':
                        closeAfter = true;
                        return ('Q', Array.Empty<byte>());
                    default:
                        return Refuse(letter);
                }
            }
        }

        private static (char, byte[]) Refuse(char letter) => ('N', new[] { (byte)letter });

        private (char, byte[])? SetupObject(byte[] data)
        {
            if (data.Length < 2)
            {
                return Refuse('x');
            }

            var direction = data[0];
            var body = data.Skip(1).ToArray();
            if (direction == 1)
            {
                var path = body.Select(b => (int)b).ToList();
                var value = ComputedValue(path) ?? Setup.GetValue(path);
                if (value == null)
                {
                    return Refuse('x');
                }

                return ('x', new byte[] { 1, SucceededWithData }.Concat(SetupObjects.Wrap(path, value)).ToArray());
            }

            if (direction != 0 || !ApplySet(body))
            {
                return Refuse('x');
            }

            return ('x', new byte[] { 0, Succeeded });
        }

        /// <summary>The value of the objects the counter works out itself; null for the others.</summary>
        private byte[] ComputedValue(IReadOnlyList<int> path)
        {
            if (Is(path, RecorderData, UnitTimeAndDate))
            {
                return EncodeClock(Clock);
            }

            if (Setup.GetValue(path) != null)
            {
                return null;
            }

            if (Is(path, SetupFileInformation, FileCreator))
            {
                return Encoding.ASCII.GetBytes(ProductId);
            }

            if (Is(path, Firmware, UnitType))
            {
                return EncodeInteger(UnitTypeCode);
            }

            if (Is(path, RecorderData, UnitState))
            {
                return EncodeInteger(UnitStateCode);
            }

            return null;
        }

        private bool ApplySet(byte[] records)
        {
            // [tag][length][tag][length][value]: the two-level objects the counter acts on.
            if (records.Length > 4 && records[2] < 0x80 && records[1] == records.Length - 2 && records[3] == records.Length - 4)
            {
                var path = new[] { (int)records[0], records[2] };
                var value = records.Skip(4).ToArray();
                if (Is(path, RecorderData, UnitTimeAndDate))
                {
                    var time = DecodeClock(value);
                    if (time == null)
                    {
                        return false;
                    }

                    Clock = time.Value;
                    return true;
                }

                if (Is(path, TriggerOperations, CloseFile))
                {
                    var type = (int)DecodeInteger(value);
                    foreach (var file in Files().Where(f => (TypeOf(f) & type) != 0 && (Attributes(f) & Tagged) != 0))
                    {
                        _attributes[file] = Attributes(file) & ~Tagged;
                    }

                    return true;
                }
            }

            return Setup.Merge(records);
        }

        private static bool Is(IReadOnlyList<int> path, int primary, int secondary)
            => path.Count == 2 && path[0] == primary && path[1] == secondary;

        private (char, byte[])? ReadDataSetting(byte[] data)
        {
            // Only the date and time (setting 1) is measured by the stand-in.
            if (data.Length != 1 || data[0] != 1)
            {
                return Refuse('R');
            }

            return ('R', new byte[] { 1 }.Concat(EncodeClock(Clock)).ToArray());
        }

        private (char, byte[])? WriteDateTime(byte[] data)
        {
            if (data.Length != 7)
            {
                return Refuse('W');
            }

            try
            {
                Clock = new DateTime(2000 + data[1], data[2], data[3], data[4], data[5], data[6]);
            }
            catch (ArgumentOutOfRangeException)
            {
                return ('W', new byte[] { 0 });
            }

            return ('W', new byte[] { 1 });
        }

        private (char, byte[])? DirectoryRequest(byte[] data)
        {
            if (data.Length == 7 && data[0] == 0)
            {
                var types = (data[1] << 8) | data[2];
                var set = (data[3] << 8) | data[4];
                var cleared = (data[5] << 8) | data[6];
                _listing = Files().Where(f => (TypeOf(f) & types) != 0
                                              && ((Attributes(f) & set) != 0 || (~Attributes(f) & cleared) != 0)).ToList();
                _listingIndex = 0;
            }
            else if (data.Length == 1 && data[0] == 1)
            {
                _listingIndex++;
            }
            else if (data.Length != 1 || data[0] != 2)
            {
                return Refuse('D');
            }

            if (_listingIndex >= _listing.Count)
            {
                return ('D', new byte[] { 1 });
            }

            return ('D', new byte[] { 0 }.Concat(DirectoryEntry(_listing[_listingIndex])).ToArray());
        }

        /// <summary>
        /// A directory entry: name (34, NUL padded), medium, medium name (16), type (2), attributes
        /// (2), size (4), time stamp (7, the clock's form), 9 reserved.
        /// </summary>
        private byte[] DirectoryEntry(string file)
        {
            var entry = new byte[DirectoryEntryLength];
            Encoding.ASCII.GetBytes(Path.GetFileNameWithoutExtension(file)).Take(34).ToArray().CopyTo(entry, 0);
            entry[34] = 0;
            Encoding.ASCII.GetBytes("CF").CopyTo(entry, 35);
            var type = TypeOf(file);
            entry[51] = (byte)(type >> 8);
            entry[52] = (byte)type;
            var attributes = Attributes(file);
            entry[53] = (byte)(attributes >> 8);
            entry[54] = (byte)attributes;
            var info = new FileInfo(Path.Combine(Folder, file));
            var size = (int)info.Length;
            entry[55] = (byte)(size >> 24);
            entry[56] = (byte)(size >> 16);
            entry[57] = (byte)(size >> 8);
            entry[58] = (byte)size;
            EncodeClock(info.LastWriteTime).CopyTo(entry, 59);
            return entry;
        }

        private (char, byte[])? OpenFile(byte[] data)
        {
            var file = FileNamed(data, 1);
            if (data.Length < 2 || data[0] != 0 || file == null)
            {
                return Refuse('O');
            }

            _openFile = File.ReadAllBytes(Path.Combine(Folder, file));
            var size = _openFile.Length;
            return ('O', new[] { (byte)(size >> 24), (byte)(size >> 16), (byte)(size >> 8), (byte)size });
        }

        private (char, byte[])? FileBlock(byte[] data)
        {
            if (_openFile == null || data.Length != 6)
            {
                return Refuse('B');
            }

            var offset = (data[0] << 24) | (data[1] << 16) | (data[2] << 8) | data[3];
            var count = Math.Min((data[4] << 8) | data[5], MaximumBlock);
            var block = _openFile.Skip(offset).Take(count).ToArray();
            return ('B', data.Take(4).Concat(block).ToArray());
        }

        private (char, byte[])? ChangeAttributes(byte[] data)
        {
            var file = data.Length > 5 ? FileNamed(data, 5) : null;
            if (file == null || data[0] != 0)
            {
                return Refuse('A');
            }

            var set = (data[1] << 8) | data[2];
            var cleared = (data[3] << 8) | data[4];
            var attributes = (Attributes(file) | set) & ~cleared;
            _attributes[file] = attributes;
            return ('A', new byte[] { 0, (byte)(attributes >> 8), (byte)attributes }.Concat(Encoding.ASCII.GetBytes(Path.GetFileNameWithoutExtension(file))).ToArray());
        }

        private (char, byte[])? Kill(byte[] data)
        {
            var file = data.Length > 1 ? FileNamed(data, 1) : null;
            if (file == null || data[0] != 0 || (Attributes(file) & Deletable) == 0 || (Attributes(file) & Tagged) != 0)
            {
                return Refuse('K');
            }

            File.Delete(Path.Combine(Folder, file));
            _attributes.Remove(file);
            return ('K', Array.Empty<byte>());
        }

        private (char, byte[])? Upload(byte[] data)
        {
            if (data.Length > 4 && data[0] == 0)
            {
                var name = Encoding.ASCII.GetString(data, 4, data.Length - 4).TrimEnd('\0');
                if (data[3] != 0 || name.Length == 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    return Refuse('P');
                }

                _upload = new UploadState { Name = name };
                return ('P', Request(0, MaximumBlock));
            }

            if (data.Length >= 5 && data[0] == 1 && _upload != null)
            {
                var offset = (data[1] << 24) | (data[2] << 16) | (data[3] << 8) | data[4];
                if (offset != _upload.Data.Count)
                {
                    return ('P', Request(_upload.Data.Count, MaximumBlock));
                }

                var block = data.Skip(5).ToArray();
                _upload.Data.AddRange(block);
                if (block.Length < MaximumBlock)
                {
                    File.WriteAllBytes(Path.Combine(Folder, _upload.Name), _upload.Data.ToArray());
                    _attributes[_upload.Name] = Deletable | New;
                    var total = _upload.Data.Count;
                    _upload = null;
                    return ('P', Request(total, 0));
                }

                return ('P', Request(_upload.Data.Count, MaximumBlock));
            }

            return Refuse('P');
        }

        private static byte[] Request(int offset, int count)
            => new[] { (byte)(offset >> 24), (byte)(offset >> 16), (byte)(offset >> 8), (byte)offset, (byte)(count >> 8), (byte)count };

        private IEnumerable<string> Files()
            => Directory.GetFiles(Folder).Select(Path.GetFileName).OrderBy(f => f, StringComparer.OrdinalIgnoreCase);

        private string FileNamed(byte[] data, int offset)
        {
            if (offset >= data.Length)
            {
                return null;
            }

            var name = Encoding.ASCII.GetString(data, offset, data.Length - offset).TrimEnd('\0');
            return Files().FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The file type (FileTypeFlag) from the name's extension.</summary>
        private static int TypeOf(string file)
        {
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".pvr":
                    return 0x01;
                case ".bin":
                    return 0x02;
                case ".evt":
                    return 0x04;
                case ".log":
                    return 0x08;
                case ".stp":
                    return 0x10;
                case ".fw":
                    return 0x20;
                case ".cls":
                    return 0x40;
                case ".txt":
                    return 0x80;
                default:
                    return 0x100;
            }
        }

        /// <summary>The clock's seven octets: second, minute, hour, day, month, year of the century, day of the week.</summary>
        private static byte[] EncodeClock(DateTime time)
            => new[] { (byte)time.Second, (byte)time.Minute, (byte)time.Hour, (byte)time.Day, (byte)time.Month, (byte)(time.Year % 100), (byte)time.DayOfWeek };

        private static DateTime? DecodeClock(byte[] value)
        {
            if (value.Length != 7)
            {
                return null;
            }

            try
            {
                return new DateTime(2000 + value[5], value[4], value[3], value[2], value[1], value[0]);
            }
            catch (ArgumentOutOfRangeException)
            {
                return null;
            }
        }

        /// <summary>A whole number in the fewest octets of two's complement, most significant first.</summary>
        private static byte[] EncodeInteger(long value)
        {
            var bytes = new List<byte>();
            do
            {
                bytes.Insert(0, (byte)(value & 0xFF));
                value >>= 8;
            }
            while (!((value == 0 && (bytes[0] & 0x80) == 0) || (value == -1 && (bytes[0] & 0x80) != 0)));

            return bytes.ToArray();
        }

        private static long DecodeInteger(byte[] data)
        {
            long value = data.Length > 0 && (data[0] & 0x80) != 0 ? -1 : 0;
            foreach (var b in data)
            {
                value = (value << 8) | b;
            }

            return value;
        }

        private sealed class UploadState
        {
            public string Name;
            public List<byte> Data = new List<byte>();
        }
    }
}
