/*
 * A pseudo-terminal pair for tests: the slave side (SlavePath, e.g. /dev/pts/5) is what a serial
 * channel opens as its port; the test talks to it through the master side with Read and Write.
 * Made with the C library's posix_openpt, grantpt, unlockpt and ptsname_r.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Tormera.Tests.Communications
{
    internal sealed class PseudoTerminal : IDisposable
    {
        private const int O_RDWR = 0x2;
        private const int O_NOCTTY = 0x100;
        private const short POLLIN = 0x1;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int Fd;
            public short Events;
            public short Revents;
        }

        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] private static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int unlockpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int ptsname_r(int fd, byte[] buffer, UIntPtr length);
        [DllImport("libc", SetLastError = true)] private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buffer, UIntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buffer, UIntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern int poll(ref PollFd fds, UIntPtr count, int timeout);

        private int _master;

        public PseudoTerminal()
        {
            _master = posix_openpt(O_RDWR | O_NOCTTY);
            if (_master < 0 || grantpt(_master) != 0 || unlockpt(_master) != 0)
            {
                throw new InvalidOperationException($"No pseudo-terminal (errno {Marshal.GetLastWin32Error()}).");
            }

            var name = new byte[128];
            if (ptsname_r(_master, name, (UIntPtr)name.Length) != 0)
            {
                throw new InvalidOperationException($"No pseudo-terminal name (errno {Marshal.GetLastWin32Error()}).");
            }

            SlavePath = Encoding.ASCII.GetString(name, 0, Array.IndexOf(name, (byte)0));
        }

        public string SlavePath { get; }

        /// <summary>
        /// Bytes that arrive on the master side within the timeout; empty when none did (or the
        /// slave side is not open).
        /// </summary>
        public byte[] Read(TimeSpan timeout)
        {
            var fds = new PollFd { Fd = _master, Events = POLLIN };
            if (poll(ref fds, (UIntPtr)1, (int)timeout.TotalMilliseconds) <= 0 || (fds.Revents & POLLIN) == 0)
            {
                if (fds.Revents != 0) System.Threading.Thread.Sleep(timeout); // slave closed: nothing to read
                return Array.Empty<byte>();
            }

            var buffer = new byte[1024];
            var count = (long)read(_master, buffer, (UIntPtr)buffer.Length);
            return count > 0 ? buffer.AsSpan(0, (int)count).ToArray() : Array.Empty<byte>();
        }

        public void Write(byte[] data)
        {
            write(_master, data, (UIntPtr)data.Length);
        }

        public void Dispose()
        {
            if (_master >= 0)
            {
                close(_master);
                _master = -1;
            }
        }
    }
}
