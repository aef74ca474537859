/*
 * A Hayes modem stand-in on the master side of a pseudo-terminal, for tests. It answers each
 * "AT...\r" command with OK (or with DialResponse for ATD...), and after CONNECT echoes the data
 * it gets until the escape "+++", which it answers with OK. Commands is what it was sent.
 */
using System;
using System.Collections.Concurrent;
using System.Text;
using System.Threading;

namespace Tormera.Tests.Communications
{
    /// <summary>
    /// A background thread, started in the constructor, polls the master side in 50 ms reads and
    /// switches between two modes. In command mode it gathers bytes up to a carriage return,
    /// records the trimmed text and replies. In data mode it echoes each byte and counts
    /// consecutive '+'. Dispose sets the stop flag and waits up to two seconds for the thread to
    /// finish.
    /// </summary>
    internal sealed class FakeModem : IDisposable
    {
        private readonly PseudoTerminal _line;
        private readonly Thread _thread;
        /// <summary>
        /// Volatile so that the loop thread sees the flag Dispose sets.
        /// </summary>
        private volatile bool _stop;

        public FakeModem(PseudoTerminal line, string dialResponse = "CONNECT 9600")
        {
            _line = line;
            DialResponse = dialResponse;
            // A background thread does not keep the test process alive if Join times out.
            _thread = new Thread(Run) { IsBackground = true, Name = "FakeModem" };
            _thread.Start();
        }

        public string DialResponse { get; }

        public ConcurrentQueue<string> Commands { get; } = new ConcurrentQueue<string>();

        private void Run()
        {
            var command = new StringBuilder();
            var connected = false;
            var pluses = 0;
            while (!_stop)
            {
                foreach (var b in _line.Read(TimeSpan.FromMilliseconds(50)))
                {
                    if (connected)
                    {
                        // Any other byte resets the count, and '+' bytes are never echoed even
                        // when fewer than three come; for example, "a++b" echoes "ab".
                        pluses = b == '+' ? pluses + 1 : 0;
                        if (pluses == 3)
                        {
                            connected = false;
                            Commands.Enqueue("+++");
                            Reply("OK");
                        }
                        else if (b != '+')
                        {
                            _line.Write(new[] { b });
                        }

                        continue;
                    }

                    if (b != '\r')
                    {
                        // A line feed is appended too, but the Trim below removes it together with
                        // other surrounding spaces.
                        command.Append((char)b);
                        continue;
                    }

                    var text = command.ToString().Trim();
                    command.Clear();
                    Commands.Enqueue(text);
                    if (text.StartsWith("ATD", StringComparison.Ordinal))
                    {
                        Reply(DialResponse);
                        // Only a CONNECT reply enters data mode; a reply such as "BUSY" leaves the
                        // modem reading commands.
                        connected = DialResponse.StartsWith("CONNECT", StringComparison.Ordinal);
                    }
                    else if (text.StartsWith("AT", StringComparison.Ordinal))
                    {
                        Reply("OK");
                    }
                }
            }
        }

        private void Reply(string resultCode)
        {
            // Each result code is framed by CR LF on both sides, e.g. "\r\nOK\r\n".
            _line.Write(Encoding.ASCII.GetBytes("\r\n" + resultCode + "\r\n"));
        }

        public void Dispose()
        {
            _stop = true;
            _thread.Join(TimeSpan.FromSeconds(2));
        }
    }
}
