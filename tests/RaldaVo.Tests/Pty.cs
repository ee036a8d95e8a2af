using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace RaldaVo.Tests
{
    /// <summary>
    /// A pseudo-terminal standing in for the motor's port: its slave is linked at a /dev/ttyUSB…
    /// path so that the port list shows it, and what the program writes is read from the master.
    /// </summary>
    sealed class Pty : IDisposable
    {
        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int symlink(string target, string link);
        [DllImport("libc")] static extern int unlink(string path);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern IntPtr read(int fd, Byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern int poll(PollFd[] fds, uint count, int timeout);

#pragma warning disable 0649 // revents is filled in by poll
        struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }
#pragma warning restore 0649

        const int ReadWrite = 2, NoControllingTerminal = 0x100, PollIn = 1;
        static int links;
        int master;
        public readonly String Link = "/dev/ttyUSB" + (90 + links++);

        public Pty()
        {
            master = posix_openpt(ReadWrite | NoControllingTerminal);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0
                || symlink(Marshal.PtrToStringAnsi(ptsname(master)), Link) != 0)
            {
                throw new InvalidOperationException("no pseudo-terminal at " + Link);
            }
        }

        /// <summary>
        /// Reads up to count bytes; stops early when nothing arrives within the timeout.
        /// </summary>
        public Byte[] Read(int count, int timeout = 2000)
        {
            List<Byte> bytes = new List<Byte>();
            Byte[] buffer = new Byte[count];
            PollFd[] fds = { new PollFd { fd = master, events = PollIn } };
            while (bytes.Count < count && poll(fds, 1, timeout) > 0 && (fds[0].revents & PollIn) != 0)
            {
                int read = (int)Pty.read(master, buffer, (IntPtr)(count - bytes.Count));
                if (read <= 0) break;
                bytes.AddRange(buffer.Take(read));
            }
            return bytes.ToArray();
        }

        public void Dispose()
        {
            unlink(Link);
            close(master);
            // A second Dispose must not close a descriptor number reused since.
            master = -1;
        }
    }
}
