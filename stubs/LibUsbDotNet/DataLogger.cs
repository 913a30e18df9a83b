// Stands in for LibUsbDotNet 2.x (no package registry here serves it): this is a plain stand-in
// of the DataLogger device, which this machine has none of. It answers the commands
// USB_Comunicacao sends, backed by the memory file named by the environment variable
// DATALOGGER_MEMORIA: eight 8-byte blocks (block k at offset 8k), then the 47-byte records
// (record n at offset 64 + 47n). Bytes past the end of the file read as 0xFF (erased flash).
using System;
using System.IO;
using LibUsbDotNet.Main;

namespace LibUsbDotNet
{
    internal sealed class DataLogger : UsbDevice, IUsbDevice
    {
        internal const int VendorId = 0x04D8, ProductId = 0x0053;
        const int HeaderSize = 64, RecordSize = 47;

        internal static string MemoryPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("DATALOGGER_MEMORIA");
                return string.IsNullOrEmpty(path) ? null : path;
            }
        }

        readonly string path;
        byte[] memory;
        bool open = true;
        internal UsbTransfer PendingRead;

        // The memory file is read once, when the device opens; a missing or short one is
        // created with the factory blocks.
        internal DataLogger(string path)
        {
            this.path = path;
            memory = File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
            if (memory.Length < HeaderSize)
            {
                memory = FactoryBlocks();
                Save();
            }
        }

        static byte[] FactoryBlocks()
        {
            byte[] m = new byte[HeaderSize];
            byte[] pressure = { 0, 0, 1000 >> 8, 1000 & 0xFF, 0, 50, 450 >> 8, 450 & 0xFF }; // 0, 10.00 bar, 0.50, 4.50 V (x100)
            m[1] = 2; m[2] = 26;                                   // block 0: firmware 2.26
            foreach (int k in new[] { 2, 3, 7 }) Array.Copy(pressure, 0, m, 8 * k, 8); // fuel, oil, aux
            m[32 + 1] = 4; m[32 + 3] = 185;                        // block 4: 4 pulses per lap, perimeter 1.85 (x100)
            m[48] = 3000 >> 8; m[49] = 3000 & 0xFF;                // block 6: start rpm 3000
            return m;
        }

        void Save() { File.WriteAllBytes(path, memory); }

        byte[] Block(int k)
        {
            byte[] b = new byte[8];
            Array.Copy(memory, 8 * k, b, 0, 8);
            return b;
        }

        // A command is 3 letters and 3 small numbers, then data bytes: send_comando fixes the data
        // bytes from index 6 on to their real values, so they are read by position.
        internal void Receive(byte[] c)
        {
            if (!open || c.Length < 6) return;
            byte[] answer = null;
            if (Is(c, 'R', 'Q', 'T', 0, 0, 0)) answer = Block(0);
            else if (Is(c, 'R', 'Q', 'T', 0, 0, 1)) answer = c;  // unlock ("1111"): accepted
            else if (Is(c, 'R', 'Q', 'T', 0, 0, 5) && c.Length >= 8)
            {
                answer = new byte[7 + RecordSize];
                Array.Copy(c, answer, 7);
                long start = HeaderSize + (long)RecordSize * (c[6] << 8 | c[7]);
                for (int i = 0; i < RecordSize; i++)
                    answer[7 + i] = start + i < memory.Length ? memory[start + i] : (byte)0xFF;
            }
            else if (Is(c, 'R', 'Q', 'T', 0, 5, -1) && c[5] < 8) answer = Block(c[5]);
            else if (Is(c, 'C', 'N', 'G', 1, 0, -1) && c[5] < 8)
            {
                for (int i = 0; i < 8; i++) memory[8 * c[5] + i] = 6 + i < c.Length ? c[6 + i] : (byte)0;
                Save();
                answer = c;
            }
            else if (Is(c, 'E', 'R', 'S', 1, 0, 0))
            {
                Array.Resize(ref memory, HeaderSize);
                Save();
                answer = c;
            }
            if (answer == null) return; // unknown command: no answer, the read times out

            UsbTransfer read = PendingRead;
            PendingRead = null;
            if (read == null || read.IsCompleted) return;
            read.Transferred = Math.Min(answer.Length, read.Count);
            Array.Copy(answer, 0, read.Buffer, read.Offset, read.Transferred);
            read.IsCompleted = true;
        }

        static bool Is(byte[] c, char a, char b, char d, int x, int y, int z)
        {
            return c[0] == a && c[1] == b && c[2] == d && c[3] == x && c[4] == y && (z < 0 || c[5] == z);
        }

        /// <summary>
        /// Info gives a fixed descriptor here, unlike LibUsbDotNet, which reads it from the device.
        /// </summary>
        public override UsbDeviceInfo Info { get { return new UsbDeviceInfo(); } }
        public override bool IsOpen { get { return open; } }
        public override bool Close() { open = false; PendingRead = null; return true; }
        public override UsbEndpointReader OpenEndpointReader(ReadEndpointID readEndpointID) { return new UsbEndpointReader(this); }
        public override UsbEndpointWriter OpenEndpointWriter(WriteEndpointID writeEndpointID) { return new UsbEndpointWriter(this); }
        /// <summary>
        /// These do nothing and always return true; LibUsbDotNet sends the request to the device
        /// and can return false.
        /// </summary>
        public bool SetConfiguration(byte config) { return true; }
        public bool ClaimInterface(int interfaceID) { return true; }
        public bool ReleaseInterface(int interfaceID) { return true; }
    }
}
