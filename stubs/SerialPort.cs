/*
 * Stand-in for System.IO.Ports.SerialPort, compiled into the program in place of the one in
 * Mono's System.dll (warning CS0436). Mono 6.8's port cannot carry this tool: its
 * ReceivedBytesThreshold setter throws NotImplementedException, it never raises DataReceived, and
 * Open() fails on a pseudo-terminal. This one holds only the members Form1 calls and works on the
 * device file named by PortName: stty sets the line, a reader thread buffers what arrives and
 * raises DataReceived whenever at least ReceivedBytesThreshold bytes are buffered and the last
 * event has been answered by a read, and Read blocks until a byte is there, as a port with no
 * read timeout does. Parity, StopBits, Handshake and the event types stay Mono's.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Mono.Unix.Native;

namespace System.IO.Ports
{
    internal class SerialPort : Component
    {
        private volatile int fd = -1;
        private Thread reader;
        private readonly List<byte> received = new List<byte>();
        /// <summary>
        /// Set when DataReceived is raised and cleared when the buffer is read, so one handler's
        /// read is not followed by another that would block on an emptied buffer.
        /// </summary>
        private bool raised;

        public SerialPort(IContainer container)
        {
            container.Add(this);
        }

        public string PortName { get; set; }
        public int BaudRate { get; set; }
        public int DataBits { get; set; }
        public Parity Parity { get; set; }
        public StopBits StopBits { get; set; }
        public Handshake Handshake { get; set; }
        public int ReceivedBytesThreshold { get; set; }
        public event SerialDataReceivedEventHandler DataReceived;

        public bool IsOpen
        {
            get { return fd >= 0; }
        }

        /// <summary>
        /// The usual Linux serial devices, so a pseudo-terminal linked at such a name is listed too.
        /// </summary>
        public static string[] GetPortNames()
        {
            List<string> names = new List<string>();
            foreach (string pattern in new string[] { "ttyS*", "ttyUSB*", "ttyACM*" })
            {
                string[] found = Directory.GetFiles("/dev", pattern);
                Array.Sort(found);
                names.AddRange(found);
            }
            return names.ToArray();
        }

        public void Open()
        {
            int handle = Syscall.open(PortName, OpenFlags.O_RDWR | OpenFlags.O_NOCTTY);
            if (handle < 0) throw new IOException(PortName + ": " + Stdlib.GetLastError());
            string settings = string.Format("-F {0} {1} cs{2} {3}parenb {4}parodd {5}cstopb {6}crtscts raw -echo",
                PortName, BaudRate, DataBits, Parity == Parity.None ? "-" : "", Parity == Parity.Odd ? "" : "-",
                StopBits == StopBits.Two ? "" : "-", Handshake == Handshake.RequestToSend ? "" : "-");
            Process stty = Process.Start(new ProcessStartInfo("stty", settings) { UseShellExecute = false });
            stty.WaitForExit();
            if (stty.ExitCode != 0)
            {
                Syscall.close(handle);
                throw new IOException("stty " + settings + " failed");
            }
            fd = handle;
            reader = new Thread(ReadLoop) { IsBackground = true };
            reader.Start(handle);
        }

        public void Close()
        {
            int handle = fd;
            if (handle < 0) return;
            fd = -1;
            reader.Join();
            Syscall.close(handle);
            lock (received) Monitor.PulseAll(received);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        private void ReadLoop(object state)
        {
            int handle = (int)state;
            Pollfd[] poll = new Pollfd[] { new Pollfd { fd = handle, events = PollEvents.POLLIN } };
            byte[] chunk = new byte[1024];
            SerialDataReceivedEventArgs args = (SerialDataReceivedEventArgs)Activator.CreateInstance(
                typeof(SerialDataReceivedEventArgs), BindingFlags.Instance | BindingFlags.NonPublic, null,
                new object[] { SerialData.Chars }, null);
            while (fd == handle)
            {
                if (Syscall.poll(poll, 50) > 0)
                {
                    int count = (int)Transfer(false, handle, chunk, 0, chunk.Length);
                    if (count <= 0) break;
                    lock (received) received.AddRange(new ArraySegment<byte>(chunk, 0, count));
                }
                bool raise;
                lock (received)
                {
                    raise = !raised && received.Count >= ReceivedBytesThreshold;
                    raised |= raise;
                    Monitor.PulseAll(received);
                }
                SerialDataReceivedEventHandler handler = DataReceived;
                if (raise && handler != null) handler(this, args);
            }
        }

        private static long Transfer(bool write, int handle, byte[] buffer, int offset, int count)
        {
            GCHandle pin = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            try
            {
                IntPtr at = pin.AddrOfPinnedObject() + offset;
                return write ? Syscall.write(handle, at, (ulong)count) : Syscall.read(handle, at, (ulong)count);
            }
            finally
            {
                pin.Free();
            }
        }

        private int OpenHandle()
        {
            int handle = fd;
            if (handle < 0) throw new InvalidOperationException("The port is closed.");
            return handle;
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            lock (received)
            {
                while (received.Count == 0)
                {
                    OpenHandle();
                    Monitor.Wait(received);
                }
                raised = false;
                int taken = Math.Min(count, received.Count);
                received.CopyTo(0, buffer, offset, taken);
                received.RemoveRange(0, taken);
                return taken;
            }
        }

        public string ReadExisting()
        {
            OpenHandle();
            lock (received)
            {
                raised = false;
                string text = Encoding.ASCII.GetString(received.ToArray());
                received.Clear();
                return text;
            }
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            if (Transfer(true, OpenHandle(), buffer, offset, count) < 0)
                throw new IOException(PortName + ": " + Stdlib.GetLastError());
        }

        public void DiscardInBuffer()
        {
            OpenHandle();
            lock (received)
            {
                raised = false;
                received.Clear();
            }
        }
    }
}
