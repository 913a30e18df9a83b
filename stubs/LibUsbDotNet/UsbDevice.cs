// Stands in for LibUsbDotNet 2.x, which no package registry here serves. It holds only the
// members USB_Comunicacao calls. The bus holds one device, the DataLogger stand-in of
// DataLogger.cs, when the environment variable DATALOGGER_MEMORIA names the logger's memory
// file; without it the bus is empty, as with the logger unplugged.
using System;
using System.Collections.Generic;
using System.Threading;
using LibUsbDotNet.Main;

namespace LibUsbDotNet.Main
{
    public enum ErrorCode { None = 0, IoTimedOut = -7, IoCancelled = -8 }
    public enum ReadEndpointID : byte { Ep01 = 0x81 }
    public enum WriteEndpointID : byte { Ep01 = 0x01 }

    public class UsbDeviceFinder
    {
        public UsbDeviceFinder(int vendorId, int productId) { Vid = vendorId; Pid = productId; }
        public int Vid { get; private set; }
        public int Pid { get; private set; }
    }

    public class UsbRegistry
    {
        internal UsbRegistry() { }
        public bool Open(out UsbDevice usbDevice)
        {
            usbDevice = UsbDevice.OpenUsbDevice(new UsbDeviceFinder(DataLogger.VendorId, DataLogger.ProductId));
            return usbDevice != null;
        }
    }

    // A transfer completes at once: a write when submitted, a read when the device answers the
    // write that follows it.
    public class UsbTransfer : IDisposable
    {
        internal readonly byte[] Buffer;
        internal readonly int Offset, Count;
        internal int Transferred;
        internal UsbTransfer(byte[] buffer, int offset, int count) { Buffer = buffer; Offset = offset; Count = count; }
        public bool IsCompleted { get; internal set; }
        // Nothing completes later, so a wait sees the state the transfer is in when it begins.
        private static readonly WaitHandle completa = new ManualResetEvent(true), pendente = new ManualResetEvent(false);
        public WaitHandle AsyncWaitHandle { get { return IsCompleted ? completa : pendente; } }
        public ErrorCode Cancel() { if (!IsCompleted) { IsCompleted = true; return ErrorCode.IoCancelled; } return ErrorCode.None; }
        /// <summary>
        /// Returns at once with the transfer's current state and never waits, unlike LibUsbDotNet,
        /// which blocks until completion or timeout.
        /// </summary>
        public ErrorCode Wait(out int transferredCount)
        {
            transferredCount = Transferred;
            return IsCompleted ? ErrorCode.None : ErrorCode.IoTimedOut;
        }
        public void Dispose() { IsCompleted = true; }
    }
}

namespace LibUsbDotNet
{
    public interface IUsbDevice
    {
        bool SetConfiguration(byte config);
        bool ClaimInterface(int interfaceID);
        bool ReleaseInterface(int interfaceID);
    }

    public abstract class UsbDevice
    {
        public static List<UsbRegistry> AllDevices
        {
            get
            {
                var list = new List<UsbRegistry>();
                if (DataLogger.MemoryPath != null) list.Add(new UsbRegistry());
                return list;
            }
        }

        public static UsbDevice OpenUsbDevice(UsbDeviceFinder finder)
        {
            if (DataLogger.MemoryPath == null || finder == null) return null;
            if (finder.Vid != DataLogger.VendorId || finder.Pid != DataLogger.ProductId) return null;
            return new DataLogger(DataLogger.MemoryPath);
        }

        /// <summary>
        /// Does nothing here; LibUsbDotNet frees the library's resources.
        /// </summary>
        public static void Exit() { }

        public abstract UsbDeviceInfo Info { get; }
        public abstract bool IsOpen { get; }
        public abstract bool Close();
        public abstract UsbEndpointReader OpenEndpointReader(ReadEndpointID readEndpointID);
        public abstract UsbEndpointWriter OpenEndpointWriter(WriteEndpointID writeEndpointID);
    }

    // The device descriptor, one Name:Value per line, as LibUsbDotNet prints it: VendorID is the
    // 8th line and ProductID the 9th, i.e. words 14 and 16 of ToString().Split().
    public class UsbDeviceInfo
    {
        internal UsbDeviceInfo() { }
        public override string ToString()
        {
            string[] lines =
            {
                "Length:18", "DescriptorType:Device", "BcdUsb:0x0200", "Class:PerInterface",
                "SubClass:0x00", "Protocol:0x00", "MaxPacketSize0:64",
                "VendorID:0x" + DataLogger.VendorId.ToString("X4"),
                "ProductID:0x" + DataLogger.ProductId.ToString("X4"),
                "BcdDevice:0x0100", "ManufacturerStringIndex:1", "ProductStringIndex:2",
                "SerialStringIndex:0", "ConfigurationCount:1",
                "ManufacturerString:HardwareDataLogger", "ProductString:DataLogger", "SerialString:",
            };
            return string.Join("", Array.ConvertAll(lines, l => l + "\r\n"));
        }
    }

    public abstract class UsbEndpointBase
    {
        internal readonly DataLogger Device;
        internal UsbEndpointBase(DataLogger device) { Device = device; }
        public abstract ErrorCode SubmitAsyncTransfer(byte[] buffer, int offset, int length, int timeout, out UsbTransfer transferContext);
    }

    public class UsbEndpointReader : UsbEndpointBase
    {
        internal UsbEndpointReader(DataLogger device) : base(device) { }
        public override ErrorCode SubmitAsyncTransfer(byte[] buffer, int offset, int length, int timeout, out UsbTransfer transferContext)
        {
            transferContext = new UsbTransfer(buffer, offset, length);
            Device.PendingRead = transferContext;
            return ErrorCode.None;
        }
    }

    public class UsbEndpointWriter : UsbEndpointBase
    {
        internal UsbEndpointWriter(DataLogger device) : base(device) { }
        public override ErrorCode SubmitAsyncTransfer(byte[] buffer, int offset, int length, int timeout, out UsbTransfer transferContext)
        {
            transferContext = new UsbTransfer(buffer, offset, length) { Transferred = length, IsCompleted = true };
            byte[] command = new byte[length];
            Array.Copy(buffer, offset, command, 0, length);
            Device.Receive(command);
            return ErrorCode.None;
        }
    }
}
