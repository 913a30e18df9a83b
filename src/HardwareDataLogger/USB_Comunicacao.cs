/*
 * Talks to a USB data logger through LibUsbDotNet and turns its replies into numbers the program
 * can use. Every exchange goes through send_comando: it finds the device IDs on first use, opens
 * the device, encodes a comma-separated list of decimal values into a byte frame, writes it to
 * endpoint 1 and reads the reply from endpoint 1 into the shared readBuffer. The public methods
 * build commands for reading sensor settings and status, writing sensor calibration, downloading
 * logged records and erasing the logger. The record download and the erase send the unlock command
 * first, and the download keeps the device open across its many requests while the other calls
 * close it after each exchange.
 */
using System;
using System.Text;
using System.Collections.Generic;
using LibUsbDotNet;
using LibUsbDotNet.Main;
using Newtonsoft.Json;
using System.Threading;
using System.Globalization;
using System.Windows.Forms;

namespace HardwareDataLogger
{
    /// <summary>
    /// Holds only static members, so the whole program shares one device handle, one pair of IDs
    /// and one reply buffer.
    /// </summary>
    public class USB_Comunicacao
    {
        /// <summary>
        /// The single device handle reused by every call; close_conexao sets it to null so the next
        /// send_comando opens the device again.
        /// </summary>
        public static UsbDevice MyUsbDevice;
        public static UsbDeviceFinder MyUsbFinder;
        /// <summary>
        /// Holds the reply of the latest send_comando, or null after a failed exchange; each call
        /// allocates a new array, so arrays returned earlier are not overwritten.
        /// </summary>
        public static byte[] readBuffer;

        /// <summary>
        /// Zero means "not yet known" and makes find_dispositivo scan the bus; once found, the IDs
        /// stay cached for the rest of the run.
        /// </summary>
        public static int vendor_id = 0;
        public static int product_id = 0;

        /// <summary>
        /// Upper bound on the record addresses Get_request_data walks; 49999 is 0xC34F, so every
        /// address fits in the high and low bytes of the request.
        /// </summary>
        private static int totalRegisters = 50000; // 500 voltas  => 500 x 100

        /// <summary>
        /// Fills in vendor_id and product_id from the descriptive text LibUsbDotNet gives for an
        /// attached device, and does nothing once both are known.
        /// </summary>
        private static void find_dispositivo()
        {
            try
            {
                // The scan runs only while either ID is still zero, so a value found once, or set
                // beforehand, is never looked up again.
                if((vendor_id == 0) || (product_id == 0))
                {
                    // Starts as an array of nulls, so if no device can be opened the null check on
                    // element 0 below skips parsing and both IDs stay zero.
                    string[] identify_dispositivo = new string[100];
                    foreach (UsbRegistry usbRegistry in UsbDevice.AllDevices)
                    {
                        // Opens each registered device only to read its Info text, split on
                        // whitespace; when several devices open, the tokens of the last one win.
                        if (usbRegistry.Open(out MyUsbDevice))
                        {
                            identify_dispositivo = MyUsbDevice.Info.ToString().Split();
                            MyUsbDevice.Close();
                        }
                    }
                    // Releases the library's resources and the handle before parsing, so the scan
                    // leaves no device open.
                    UsbDevice.Exit();
                    if (MyUsbDevice != null)
                    {
                        MyUsbDevice.Close();
                    }

                    if(identify_dispositivo != null)
                    {
                        if(identify_dispositivo[0] != null)
                        {
                            if (vendor_id == 0)
                            {
                                // Takes the text after the colon in token 14 as hex; for example
                                // "Vid:1A2B" gives "1A2B", which becomes 6699. Token 16 is read
                                // the same way for the product ID.
                                vendor_id = (int)Convert.ToUInt32((identify_dispositivo[14].Substring(identify_dispositivo[14].IndexOf(':') + 1)), 16);
                            }
                            if (product_id == 0)
                            {
                                product_id = (int)Convert.ToUInt32((identify_dispositivo[16].Substring(identify_dispositivo[16].IndexOf(':') + 1)), 16);
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any failure while scanning or parsing, such as a reply with fewer tokens than
                // expected, is swallowed after releasing the device, leaving the IDs as they were.
                UsbDevice.Exit();
                if (MyUsbDevice != null)
                {
                    MyUsbDevice.Close();
                }
            }
        }

        /// <summary>
        /// Ends a session: when the handle is open, it resets interface 0 and configuration 1 and
        /// then closes the device; in every case where a handle exists, it drops the handle and
        /// releases the library.
        /// </summary>
        public static void close_conexao()
        {
            if (MyUsbDevice != null)
            {
                if (MyUsbDevice.IsOpen == true)
                {
                    // Only drivers that expose the whole device support the configuration and
                    // interface calls, so the reset is skipped for the others.
                    IUsbDevice wholeUsbDevice = MyUsbDevice as IUsbDevice;

                    if (wholeUsbDevice != null)
                    {
                        wholeUsbDevice.ReleaseInterface(0);
                        wholeUsbDevice.SetConfiguration(1);
                        wholeUsbDevice.ClaimInterface(0);
                    }
                    MyUsbDevice.Close();
                    MyUsbDevice.Close();
                }
                // Clearing the handle forces the next send_comando to reopen the device instead of
                // reusing a closed one.
                MyUsbDevice = null;
                UsbDevice.Exit();
                UsbDevice.Exit();
                UsbDevice.Exit();
            }
        }

        /// <summary>
        /// Sends one command and returns the reply, or null on any failure. The command is decimal
        /// byte values separated by commas, tamanho_buffer is the reply size, and tempo_espera is
        /// the timeout in milliseconds for each transfer. When fechar_conexao is false, the device
        /// stays open after the call.
        /// </summary>
        public static byte[] send_comando(string comando, int tamanho_buffer = 1024, int tempo_espera = 1000, bool fechar_conexao = true)
        {
            try 
            {
                // Device discovery runs before each command; after the first success it returns at
                // once because both IDs are cached.
                find_dispositivo();
                MyUsbFinder = new UsbDeviceFinder(vendor_id, product_id);

                // Abrindo a conexão
                if ((MyUsbDevice == null) || (!MyUsbDevice.IsOpen))
                    MyUsbDevice = UsbDevice.OpenUsbDevice(MyUsbFinder);

                // Se conexão falhar.
                if (MyUsbDevice == null) throw new Exception();

                // Claims interface 0 under configuration 1 before opening endpoints, for drivers
                // that expose the whole device.
                IUsbDevice wholeUsbDevice = MyUsbDevice as IUsbDevice;

                if (wholeUsbDevice != null)
                {
                    wholeUsbDevice.SetConfiguration(1);
                    wholeUsbDevice.ClaimInterface(0);
                }

                //Capiturando os endpoins.
                UsbEndpointReader usbEndpointReader = MyUsbDevice.OpenEndpointReader(ReadEndpointID.Ep01);
                // Both directions use endpoint 1; the reader and writer are opened again for every
                // command.
                UsbEndpointWriter usbEndpointWriter = MyUsbDevice.OpenEndpointWriter(WriteEndpointID.Ep01);

                // Enviando comando.
                string[] comando_indexado = ((comando.Replace("\\s+", "")).Split(','));
                int c = 0;
                // Sized at four times the value count, so any slot past the last parsed value
                // reads as zero; the fixups below rely on this when they read indexes beyond the
                // command.
                int[] array_hex = new int[comando_indexado.Length * 4];
                string buffer_string = "";

                // Each value becomes one char; for example "82,81,84,0,5,2" gives array_hex
                // 82,81,84,0,5,2 and a six-char string.
                for (c = 0; c < comando_indexado.Length; c++) // Somando e convertendo os comandos
                {
                    array_hex[c] = Int32.Parse(comando_indexado[c]);
                    buffer_string += ((char)array_hex[c]).ToString();
                }

                // c equals the number of values here, and each value is one char, so this keeps
                // the whole string.
                buffer_string = buffer_string.Substring(0, c);

                // Encoding as UTF-8 turns each char of 128 or more into two bytes, so the frame
                // can be longer than the value count and its high bytes are wrong until the fixups
                // below.
                byte[] buffer_comando = Encoding.UTF8.GetBytes(buffer_string);

                //Comandos que tem que ter obrigatoriamente 16 bytes
                if (Encoding.UTF8.GetBytes(buffer_string).Length >= 16)
                {
                    // The frame length chooses which positions are rewritten from the raw values
                    // modulo 256, always starting at index 6. The first six values are therefore
                    // sent exactly as UTF-8 encodes them. A setup command of 14 values with two
                    // values of 128 or more encodes to 16 bytes and falls here, giving the 14 true
                    // values followed by two zero bytes.
                    buffer_comando[6] = (byte)(array_hex[6] % 256);
                    buffer_comando[7] = (byte)(array_hex[7] % 256);
                    buffer_comando[8] = (byte)(array_hex[8] % 256);
                    buffer_comando[9] = (byte)(array_hex[9] % 256);
                    buffer_comando[10] = (byte)(array_hex[10] % 256);
                    buffer_comando[11] = (byte)(array_hex[11] % 256);
                    buffer_comando[12] = (byte)(array_hex[12] % 256);
                    buffer_comando[13] = (byte)(array_hex[13] % 256);

                    // Positions past the last real value hold leftover UTF-8 bytes; they are
                    // zeroed so padding is predictable. Bytes beyond index 15 are not changed.
                    buffer_comando[14] = 0;
                    buffer_comando[15] = 0;
                }

                else if (Encoding.UTF8.GetBytes(buffer_string).Length == 8)
                {
                    // For example "82,81,84,0,0,5,1,200" encodes to 9 bytes because 200 takes two,
                    // so the 9-byte branch applies: bytes 6 and 7 become 1 and 200, and byte 8
                    // takes the unused array_hex[8], which is 0.
                    buffer_comando[6] = (byte)(array_hex[6] % 256);
                    buffer_comando[7] = (byte)(array_hex[7] % 256);
                }

                else if (Encoding.UTF8.GetBytes(buffer_string).Length == 9)
                {
                    buffer_comando[6] = (byte)(array_hex[6] % 256);
                    buffer_comando[7] = (byte)(array_hex[7] % 256);
                    buffer_comando[8] = (byte)(array_hex[8] % 256);
                }

                else if (Encoding.UTF8.GetBytes(buffer_string).Length == 10)
                {
                    buffer_comando[6] = (byte)(array_hex[6] % 256);
                    buffer_comando[7] = (byte)(array_hex[7] % 256);
                    buffer_comando[8] = (byte)(array_hex[8] % 256);
                    buffer_comando[9] = (byte)(array_hex[9] % 256);
                }

                else if (Encoding.UTF8.GetBytes(buffer_string).Length == 11)
                {
                    buffer_comando[6] = (byte)(array_hex[6] % 256);
                    buffer_comando[7] = (byte)(array_hex[7] % 256);
                    buffer_comando[8] = (byte)(array_hex[8] % 256);
                    buffer_comando[9] = (byte)(array_hex[9] % 256);
                    buffer_comando[10] = (byte)(array_hex[10] % 256);
                }

                else if (Encoding.UTF8.GetBytes(buffer_string).Length == 12)
                {
                    buffer_comando[6] = (byte)(array_hex[6] % 256);
                    buffer_comando[7] = (byte)(array_hex[7] % 256);
                    buffer_comando[8] = (byte)(array_hex[8] % 256);
                    buffer_comando[9] = (byte)(array_hex[9] % 256);
                    buffer_comando[10] = (byte)(array_hex[10] % 256);
                    buffer_comando[11] = (byte)(array_hex[11] % 256);
                }

                else if (Encoding.UTF8.GetBytes(buffer_string).Length == 13)
                {
                    buffer_comando[6] = (byte)(array_hex[6] % 256);
                    buffer_comando[7] = (byte)(array_hex[7] % 256);
                    buffer_comando[8] = (byte)(array_hex[8] % 256);
                    buffer_comando[9] = (byte)(array_hex[9] % 256);
                    buffer_comando[10] = (byte)(array_hex[10] % 256);
                    buffer_comando[11] = (byte)(array_hex[11] % 256);
                    buffer_comando[12] = (byte)(array_hex[12] % 256);
                }

                else if (Encoding.UTF8.GetBytes(buffer_string).Length == 14)
                {
                    buffer_comando[6] = (byte)(array_hex[6] % 256);
                    buffer_comando[7] = (byte)(array_hex[7] % 256);
                    buffer_comando[8] = (byte)(array_hex[8] % 256);
                    buffer_comando[9] = (byte)(array_hex[9] % 256);
                    buffer_comando[10] = (byte)(array_hex[10] % 256);
                    buffer_comando[11] = (byte)(array_hex[11] % 256);
                    buffer_comando[12] = (byte)(array_hex[12] % 256);
                    buffer_comando[13] = (byte)(array_hex[13] % 256);
                }

                else if (Encoding.UTF8.GetBytes(buffer_string).Length == 15)
                {
                    buffer_comando[6] = (byte)(array_hex[6] % 256);
                    buffer_comando[7] = (byte)(array_hex[7] % 256);
                    buffer_comando[8] = (byte)(array_hex[8] % 256);
                    buffer_comando[9] = (byte)(array_hex[9] % 256);
                    buffer_comando[10] = (byte)(array_hex[10] % 256);
                    buffer_comando[11] = (byte)(array_hex[11] % 256);
                    buffer_comando[12] = (byte)(array_hex[12] % 256);
                    buffer_comando[13] = (byte)(array_hex[13] % 256);
                    buffer_comando[14] = 0;
                }

                // A fresh array for each call, sized by the caller; a short reply leaves its tail
                // as zeros.
                readBuffer = new byte[tamanho_buffer];
                int bytesTransfered;
                int count = 0;

                // The do-while always runs once. It repeats the same exchange six times only when
                // the connection is kept open and HardwareLibrary.Windows64bits() is true, and
                // each round overwrites readBuffer, so the last reply is the one returned.
                int MAX_COUNT = 6;
                if ((fechar_conexao == true) || (HardwareLibrary.Windows64bits() == false))
                {
                    MAX_COUNT = 0;
                }

                do
                {
                    UsbTransfer usbReadTransfer;
                    // The read is queued before the write, so the reply can be captured as soon as
                    // the command goes out.
                    if (usbEndpointReader.SubmitAsyncTransfer(readBuffer, 0, readBuffer.Length, tempo_espera, out usbReadTransfer) != ErrorCode.None)
                        throw new Exception("Submit Async Read Failed."); // Read

                    UsbTransfer usbWriteTransfer;
                    if (usbEndpointWriter.SubmitAsyncTransfer(buffer_comando, 0, buffer_comando.Length, tempo_espera, out usbWriteTransfer) != ErrorCode.None)
                    {
                        usbReadTransfer.Dispose();
                        throw new Exception("Submit Async Write Failed."); // Write
                    }

                    // Adds a 1 ms pause between queuing and waiting whenever
                    // HardwareLibrary.Windows64bits() returns false.
                    if (HardwareLibrary.Windows64bits() == false)
                    {
                        Thread.Sleep(1);
                    }

                    // Each transfer waits up to tempo_espera ms; with the 1 ms used by the record
                    // download and the unlock, a slow device leaves the transfer incomplete.
                    usbWriteTransfer.AsyncWaitHandle.WaitOne(tempo_espera, false);
                    usbReadTransfer.AsyncWaitHandle.WaitOne(tempo_espera, false);
                    // Unfinished transfers are cancelled, so the Wait calls below return instead
                    // of blocking; a cancelled read leaves readBuffer with whatever arrived.
                    if (!usbWriteTransfer.IsCompleted) 
                        usbWriteTransfer.Cancel();
                    if (!usbReadTransfer.IsCompleted) 
                        usbReadTransfer.Cancel();

                    // The byte count is collected but not used; callers read fixed positions of
                    // readBuffer regardless of how much arrived.
                    usbWriteTransfer.Wait(out bytesTransfered);
                    usbReadTransfer.Wait(out bytesTransfered);

                    usbWriteTransfer.Dispose();
                    usbReadTransfer.Dispose();

                    count++;

                }while (count<MAX_COUNT);

                

            } 
            catch 
            {
                // Any exception, including the one thrown when the device cannot be opened, is
                // turned into a null result.
                readBuffer = null;
                if(fechar_conexao == true) 
                    close_conexao();
            }
            finally 
            {
                // Runs after success as well as failure, so a call with fechar_conexao true always
                // ends with the device released.
                if (fechar_conexao == true) close_conexao();
            }

            // Returns the shared field's current array, null when the exchange failed.
            return readBuffer;
        }



        ///////////////////////////////////////////////////////////////////////////////////////////////////
        public static string get_versao_firmware()
        {
            // Reads the status frame and formats bytes 1 and 2 as major and minor; bytes 2 and 7
            // give "Versão Firmware: 2.7". When no status arrives, only the label is returned.
            byte[] buffer_status_data_logger = get_status_data_logger();

            if (buffer_status_data_logger != null)
            {
                return "Versão Firmware: " + buffer_status_data_logger[1].ToString() + "." + buffer_status_data_logger[2].ToString();
            }
            else
            {
                return "Versão Firmware: ";
            }
        }

        /// <summary>
        /// Uses a 20-byte reply and a 250 ms timeout, then closes the device.
        /// </summary>
        public static byte[] get_status_data_logger()
        {
            return send_comando("82,81,84,0,0,0", 20, 250, true);
        }

        /// <summary>
        /// Reads four values from the fuel-pressure settings. Each value is a big-endian byte pair
        /// divided by 100.
        /// </summary>
        public static Double[] get_fuel_pressure()
        {
            byte[] comando = send_comando("82,81,84,0,5,2", 128, 100, true);

            // A null reply means no device or a failed transfer, and is passed on to the caller as
            // null.
            if (comando == null) { return null; }

            // Even indexes 0 to 8 are shifted into the high byte and odd indexes 1 to 9 stay as
            // the low byte; every other index stays zero, and bytes 8 and 9 are decoded but never
            // returned.
            int[] array_hex = new int[comando.Length];

            for (int c = 0; c < comando.Length; c++)
            {
                if (c == 0)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }

                else if (c == 1) { array_hex[c] = comando[c]; }
                else if (c == 2)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }
                else if (c == 3) { array_hex[c] = comando[c]; }
                else if (c == 4)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }
                else if (c == 5) { array_hex[c] = comando[c]; }
                else if (c == 6)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }
                else if (c == 7) { array_hex[c] = comando[c]; }
                else if (c == 8)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }
                else if (c == 9) { array_hex[c] = comando[c]; }

            } //for

            // Adds each high and low part, then scales; bytes 0x01 and 0x2C give 256 + 44 = 300,
            // which becomes 3.00.
            return new Double[]
            {
                (array_hex[0] + array_hex[1]) / 100d,
                (array_hex[2] + array_hex[3]) / 100d,
                (array_hex[4] + array_hex[5]) / 100d,
                (array_hex[6] + array_hex[7]) / 100d
            };
        }



        /// <summary>
        /// Same reply layout and scaling as get_fuel_pressure; only the last command value differs,
        /// selecting oil pressure.
        /// </summary>
        public static Double[] get_oil_pressure()
        {
            byte[] comando = send_comando("82,81,84,0,5,3", 128, 100, true);

            if (comando == null) { return null; }

            int[] array_hex = new int[comando.Length];

            for (int c = 0; c < comando.Length; c++)
            {
                if (c == 0)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }

                else if (c == 1) { array_hex[c] = comando[c]; }
                else if (c == 2)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }
                else if (c == 3) { array_hex[c] = comando[c]; }
                else if (c == 4)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }
                else if (c == 5) { array_hex[c] = comando[c]; }
                else if (c == 6)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }
                else if (c == 7) { array_hex[c] = comando[c]; }
                else if (c == 8)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }
                else if (c == 9) { array_hex[c] = comando[c]; }

            } //for

            return new Double[]
            {
                (array_hex[0] + array_hex[1]) / 100d,
                (array_hex[2] + array_hex[3]) / 100d,
                (array_hex[4] + array_hex[5]) / 100d,
                (array_hex[6] + array_hex[7]) / 100d
            };


        }

        /// <summary>
        /// Reads the pulse settings. Bytes 0 and 1 are returned as a plain integer and bytes 2 and
        /// 3 and bytes 6 and 7 are divided by 100; bytes 4 and 5 are skipped.
        /// </summary>
        public static Double[] get_pulses_per_lap()
        {
            byte[] comando = send_comando("82,81,84,0,5,4", 128, 100, true);

            if (comando == null ){ return null; }

            int[] array_hex = new int[comando.Length];

            for (int c = 0; c < comando.Length; c++)
            {
                if (c == 0)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }

                else if (c == 1) { array_hex[c] = comando[c]; }
                else if (c == 2)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }
                else if (c == 3) { array_hex[c] = comando[c]; }
                else if (c == 4)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }
                else if (c == 5) { array_hex[c] = comando[c]; }
                else if (c == 6)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }
                else if (c == 7) { array_hex[c] = comando[c]; }
                else if (c == 8)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }
                else if (c == 9) { array_hex[c] = comando[c]; }

            } //for


            // Returns three values, so callers must not expect the four-element layout of the
            // pressure readers.
            return new Double[]
            {
                (array_hex[0] + array_hex[1]),
                (array_hex[2] + array_hex[3]) / 100d,
                (array_hex[6] + array_hex[7]) / 100d
            };
        }

        /// <summary>
        /// Reads the RPM trigger setting using the same pair decoding as the other readers, but
        /// keeps only the first pair.
        /// </summary>
        public static Double[] get_trigger_of_rpm()
        {
            byte[] comando = send_comando("82,81,84,0,5,6", 128, 100, true);

            if (comando == null) { return null; }

            int[] array_hex = new int[comando.Length];

            for (int c = 0; c < comando.Length; c++)
            {
                if (c == 0)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }

                else if (c == 1) { array_hex[c] = comando[c]; }
                else if (c == 2)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }
                else if (c == 3) { array_hex[c] = comando[c]; }
                else if (c == 4)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }
                else if (c == 5) { array_hex[c] = comando[c]; }
                else if (c == 6)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }
                else if (c == 7) { array_hex[c] = comando[c]; }
                else if (c == 8)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }
                else if (c == 9) { array_hex[c] = comando[c]; }

            } //for

            // The first value is bytes 0 and 1 as an unscaled integer; the second is raw byte 2
            // alone, not a byte pair.
            return new Double[]
            {
                (array_hex[0] + array_hex[1]),
                (comando[2])
            };
        }

        /// <summary>
        /// Same layout and scaling as get_fuel_pressure, selected by its own last command value.
        /// </summary>
        public static Double[] get_aux_pressure()
        {
            byte[] comando = send_comando("82,81,84,0,5,7", 128, 100, true);

            if (comando == null) { return null; }

            int[] array_hex = new int[comando.Length];

            for (int c = 0; c < comando.Length; c++)
            {
                if (c == 0)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }

                else if (c == 1) { array_hex[c] = comando[c]; }
                else if (c == 2)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }
                else if (c == 3) { array_hex[c] = comando[c]; }
                else if (c == 4)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }
                else if (c == 5) { array_hex[c] = comando[c]; }
                else if (c == 6)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }
                else if (c == 7) { array_hex[c] = comando[c]; }
                else if (c == 8)
                {
                    array_hex[c] = comando[c];
                    array_hex[c] = array_hex[c] << 8;
                }
                else if (c == 9) { array_hex[c] = comando[c]; }

            } //for

            return new Double[]
            {
                (array_hex[0] + array_hex[1]) / 100d,
                (array_hex[2] + array_hex[3]) / 100d,
                (array_hex[4] + array_hex[5]) / 100d,
                (array_hex[6] + array_hex[7]) / 100d
            };

        }

        /// <summary>
        /// Downloads the logged records one address at a time and returns those with a non-zero
        /// file number. It returns null if any single request fails, discarding records read so
        /// far.
        /// </summary>
        public static List<Leitura> Get_request_data()
        {
            List<Leitura> readings = new List<Leitura>();

            bool read_request_was_sucessful = false;

             // unblock read
            send_pass_to_unblock();

            // The unlock command is sent once before the scan; addresses run from 0 up to
            // totalRegisters minus 1 unless an empty record ends the scan earlier.
            for (int count = 0; count < totalRegisters; count++)
	        {
                // Splits the address into two bytes; address 300 gives addr_h 1 and addr_l 44, so
                // the command is "82,81,84,0,0,5,1,44".
                int addr_l = count & 0xFF;
                int addr_h = (count >> 8) & 0xFF;
                
		        //##### Endereços Baixo e Alto #####
                string command = "82,81,84,0,0,5,"
                                  + addr_h.ToString() + ","
                                  + addr_l.ToString();
                
                // Holds the 47 record bytes; indexes 47 to 59 stay zero for the parser.
                byte[] buffer = new byte[60];
                // fechar_conexao is false, so the device is not reopened for each address; with
                // HardwareLibrary.Windows64bits() true, each address is also sent six times by the
                // retry loop.
                byte[] resposta = send_comando(command, 60, 1, false);
                // One failed request ends the whole download with null rather than a partial list.
                if (resposta == null) return null;
                // The record starts at reply byte 7; the reply buffer is 60 bytes, so offsets 7 to
                // 53 are always in range.
                Array.Copy(resposta, 7, buffer, 0, 47);


                // HardwareLibrary.parse_Leitura turns the raw bytes into a Leitura; only its file
                // number and time are checked here.
                Leitura reading = HardwareLibrary.parse_Leitura(buffer);

                // No reading
                if ((reading.numero_arquivo == 0xFFFF) && (reading.tempo == 6553.5f))
                {
	            	// A record whose file number is 0xFFFF and whose time is 6553.5 counts as
	            	// empty. Empty records before the first real one are skipped, and the first
	            	// empty record after data ends the download.
	            	if (read_request_was_sucessful)
	            	    break; // Acabou a leitura, vá para o final
                    else
	            	    continue; // Ainda não leu nenhum dado, vai para a próxima leitura

                }
	            else //Com leitura, vai para a próxima linha
                {
                    read_request_was_sucessful = true;
                    // A record with file number 0 still marks the download as started but is not
                    // added to the list.
                    if (reading.numero_arquivo > 0)
		                readings.Add(reading);
                }

            } //for
          
                // The list can be empty when no record was found in the whole address range.
                return readings;


        }





        /// <summary>
        /// Sends the fixed unlock command with a 20-byte reply and a 1 ms timeout and ignores the
        /// reply; the record download and the erase call it first.
        /// </summary>
        public static void send_pass_to_unblock()
        {
            send_comando("82,81,84,0,0,1,49,49,49,49", 20, 1, true);
        }

        /// <summary>
        /// Writes the four fuel-pressure calibration values, each given as text with a dot decimal
        /// point, and returns the device reply as comma-separated byte values.
        /// </summary>
        public static string send_setup_fuel_pressure(string minFuelSensor, string maxFuelSensor, string outFuelMin, string outFuelMax)
        {
            float outFuelMinDouble = 0;
            // A null or empty string leaves the value at 0; other text is parsed with the
            // invariant culture, so "2,5" is not read as 2.5.
            if ((outFuelMin != null) && (outFuelMin != String.Empty))
                outFuelMinDouble = float.Parse(outFuelMin, CultureInfo.InvariantCulture) * 100;

            // Scaling by 100 and rounding gives an integer split into high and low bytes; "2.5"
            // gives 250, that is high 0 and low 250. Only the low 16 bits are kept, so 700.00
            // (70000) is sent as 0x1170, and -1 becomes 255, 255.
            int val1 = (int)Math.Round(outFuelMinDouble);
            int val1_l = val1 & 0xFF;
            int val1_h = (val1 >> 8) & 0xFF;


            float outFuelMaxDouble = 0;
            if ((outFuelMax != null) && (outFuelMax != String.Empty))
                outFuelMaxDouble = float.Parse(outFuelMax, CultureInfo.InvariantCulture) * 100;

            int val2 = (int)Math.Round(outFuelMaxDouble);
            int val2_l = val2 & 0xFF;
            int val2_h = (val2 >> 8) & 0xFF;


            float minFuelSensorDouble = 0;
            if ((minFuelSensor != null) && (minFuelSensor != String.Empty))
                minFuelSensorDouble = float.Parse(minFuelSensor, CultureInfo.InvariantCulture) * 100;

            int val3 = (int)Math.Round(minFuelSensorDouble);
            int val3_l = val3 & 0xFF;
            int val3_h = (val3 >> 8) & 0xFF;



            float maxFuelSensorDouble = 0;
            if ((maxFuelSensor != null) && (maxFuelSensor != String.Empty))
                maxFuelSensorDouble = float.Parse(maxFuelSensor, CultureInfo.InvariantCulture) * 100;

            int val4 = (int)Math.Round(maxFuelSensorDouble);
            int val4_l = val4 & 0xFF;
            int val4_h = (val4 >> 8) & 0xFF;


            // The output range goes first and the sensor range second, the reverse of the
            // parameter order; the last prefix value, 2, matches the one used by
            // get_fuel_pressure.
            string comandoSend = "67,78,71,1,0,2," + val1_h.ToString() + "," + val1_l.ToString() + "," + val2_h.ToString() + "," + val2_l.ToString()
                + "," + val3_h.ToString() + "," + val3_l.ToString() + "," + val4_h.ToString() + "," + val4_l.ToString();

            // Joins the reply bytes as text; a reply of 1, 0 and 255 becomes "1,0,255".
            return string.Join(",", send_comando(comandoSend, 128, 100, true));
        }

        /// <summary>
        /// Same encoding as send_setup_fuel_pressure, including the output range going first, with
        /// prefix value 3 matching get_oil_pressure.
        /// </summary>
        public static string send_setup_oil_pressure(string minOilSensor, string maxOilSensor, string outOilMin, string outOilMax)
        {
            float outOilMinDouble = 0;
            if ((outOilMin != null) && (outOilMin != String.Empty))
                outOilMinDouble = float.Parse(outOilMin, CultureInfo.InvariantCulture) * 100;

            int val1 = (int)Math.Round(outOilMinDouble);
            int val1_l = val1 & 0xFF;
            int val1_h = (val1 >> 8) & 0xFF;


            float outOilMaxDouble = 0;
            if ((outOilMax != null) && (outOilMax != String.Empty))
                outOilMaxDouble = float.Parse(outOilMax, CultureInfo.InvariantCulture) * 100;

            int val2 = (int)Math.Round(outOilMaxDouble);
            int val2_l = val2 & 0xFF;
            int val2_h = (val2 >> 8) & 0xFF;


            float minOilSensorDouble = 0;
            if ((minOilSensor != null) && (minOilSensor != String.Empty))
                minOilSensorDouble = float.Parse(minOilSensor, CultureInfo.InvariantCulture) * 100;

            int val3 = (int)Math.Round(minOilSensorDouble);
            int val3_l = val3 & 0xFF;
            int val3_h = (val3 >> 8) & 0xFF;



            float maxOilSensorDouble = 0;
            if ((maxOilSensor != null) && (maxOilSensor != String.Empty))
                maxOilSensorDouble = float.Parse(maxOilSensor, CultureInfo.InvariantCulture) * 100;

            int val4 = (int)Math.Round(maxOilSensorDouble);
            int val4_l = val4 & 0xFF;
            int val4_h = (val4 >> 8) & 0xFF;


            string comandoSend = "67,78,71,1,0,3," + val1_h.ToString() + "," + val1_l.ToString() + "," + val2_h.ToString() + "," + val2_l.ToString()
                + "," + val3_h.ToString() + "," + val3_l.ToString() + "," + val4_h.ToString() + "," + val4_l.ToString();

            return string.Join(",", send_comando(comandoSend, 128, 100, true));
        }

        /// <summary>
        /// Same encoding as send_setup_fuel_pressure, with prefix value 7 matching
        /// get_aux_pressure.
        /// </summary>
        public static string send_setup_aux_pressure(string minAuxPressure, string maxAuxPressure, string outAuxPressureMin, string outAuxPressureMax)
        {
            float outAuxPressureMinDouble = 0;
            if ((outAuxPressureMin != null) && (outAuxPressureMin != String.Empty)) 
                outAuxPressureMinDouble  = float.Parse(outAuxPressureMin, CultureInfo.InvariantCulture) * 100;

            int val1 = (int)Math.Round(outAuxPressureMinDouble);
            int val1_l = val1 & 0xFF;
            int val1_h = (val1 >> 8) & 0xFF;


            float outAuxPressureMaxDouble = 0;
            if ((outAuxPressureMax != null) && (outAuxPressureMax != String.Empty))
                outAuxPressureMaxDouble = float.Parse(outAuxPressureMax, CultureInfo.InvariantCulture) * 100;

            int val2 = (int)Math.Round(outAuxPressureMaxDouble);
            int val2_l = val2 & 0xFF;
            int val2_h = (val2 >> 8) & 0xFF;


            float minAuxPressureDouble = 0;
            if ((minAuxPressure != null) && (minAuxPressure != String.Empty))
                minAuxPressureDouble = float.Parse(minAuxPressure, CultureInfo.InvariantCulture) * 100;

            int val3 = (int)Math.Round(minAuxPressureDouble);
            int val3_l = val3 & 0xFF;
            int val3_h = (val3 >> 8) & 0xFF;



            float maxAuxPressureDouble = 0;
            if ((maxAuxPressure != null) && (maxAuxPressure != String.Empty))
                maxAuxPressureDouble = float.Parse(maxAuxPressure, CultureInfo.InvariantCulture) * 100;

            int val4 = (int)Math.Round(maxAuxPressureDouble);
            int val4_l = val4 & 0xFF;
            int val4_h = (val4 >> 8) & 0xFF;


            string comandoSend = "67,78,71,1,0,7," + val1_h.ToString() + "," + val1_l.ToString() + "," + val2_h.ToString() + "," + val2_l.ToString()
                + "," + val3_h.ToString() + "," + val3_l.ToString() + "," + val4_h.ToString() + "," + val4_l.ToString();

            return string.Join(",", send_comando(comandoSend, 128, 100, true));
        }

        /// <summary>
        /// Writes the pulse count and the lap value as two byte pairs; prefix value 4 matches
        /// get_pulses_per_lap.
        /// </summary>
        public static string send_setup_pulse_per_lap(string pulse, string volta)
        {
            int pulses = 0;
            // The pulse count must be a whole number and is parsed with the current culture,
            // unlike the lap value.
            if ((pulse != null) && (pulse != String.Empty))
                pulses = int.Parse(pulse);

            int val4 = pulses;
            int val4_l = val4 & 0xFF;
            int val4_h = (val4 >> 8) & 0xFF;


            float voltaDouble = 0;
            if ((volta != null) && (volta != String.Empty))
                voltaDouble = float.Parse(volta, CultureInfo.InvariantCulture) * 100;


            // The lap value is scaled by 100; "12" and "1.95" are sent as 0,12 and 0,195.
            int val5 = (int)Math.Round(voltaDouble);
            int val5_l = val5 & 0xFF;
            int val5_h = (val5 >> 8) & 0xFF;

            // Ten values in all; any value of 128 or more is restored by the fixups in
            // send_comando.
            string comandoSend = "67,78,71,1,0,4," + 
                val4_h.ToString() + "," + 
                val4_l.ToString() + "," + 
                val5_h.ToString() + "," + 
                val5_l.ToString();

            return string.Join(",", send_comando(comandoSend, 128, 100, true));
        }

        /// <summary>
        /// Writes the RPM trigger index as a two-byte value; prefix value 6 matches
        /// get_trigger_of_rpm.
        /// </summary>
        public static string send_setup_trigger_of_RPM(string idxStr)
        {
            int idx = 0;
            if ((idxStr != null) && (idxStr != String.Empty))
                idx = int.Parse(idxStr);

            // An index of 300 is sent as high 1 and low 44; null or empty text sends 0.
            int idx_l = idx & 0xFF;
            int idx_h = (idx >> 8) & 0xFF;

            string comandoSend = "67,78,71,1,0,6," + idx_h.ToString() + "," + idx_l.ToString();

            return string.Join(",", send_comando(comandoSend, 128, 100, true));
        }

        /// <summary>
        /// Erases the logger and returns the reply bytes as comma-separated text.
        /// </summary>
        public static string clear_data_logger()
        {
            // The unlock command goes first; the erase itself then waits only 10 ms for its reply.
            send_pass_to_unblock();
            return string.Join(",", send_comando("69,82,83,1,0,0", 128, 10, true));

        }


    }
}
