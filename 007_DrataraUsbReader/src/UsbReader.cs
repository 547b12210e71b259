/*
 * Wraps the native RUD3 calls declared in DrataraRud3 behind an instance API for listing readers,
 * opening one by serial number, and exchanging strings with it. All state is static: one handle,
 * one connection flag and the last library status are shared by every UsbReader instance, so two
 * instances drive the same device. Each public method stores the native status in _returnLibrary
 * and calls Message in its finally block, which turns a known error code into its own exception
 * type. The expected order is getDevices, then Connect with a listed serial number, then Read or
 * Write, then Disconnect.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DrataraUsbReader
{
    public class UsbReader
    {
        #region Константы

        /// <summary>
        /// Passed as the TimeOut argument of rud3Read; a RUD3_TIMEOUT status surfaces as
        /// DrataraUsbReaderTimeOutException.
        /// </summary>
        private const uint READ_TIME_OUT = 2000;  // таймаут чтения из библиотеки 2 сек
        private const uint WRITE_TIME_OUT = 1000; // таймаут записи из библиотеки 1 сек
        #endregion

        #region Переменные

        /// <summary>
        /// Static, so shared by all instances; the IsConnect getter sets it to true on every read,
        /// while Disconnect and getDevices clear it.
        /// </summary>
        private static bool _connect;
        /// <summary>
        /// Handle filled by rud3Open; IntPtr.Zero means no device is open, and this is what
        /// IsConnect actually tests.
        /// </summary>
        private static IntPtr _handle;
        /// <summary>
        /// Status of the last native call, read by Message; after Message throws it still holds the
        /// error code until the next call overwrites it.
        /// </summary>
        private static uint _returnLibrary;

        #endregion

        #region Конструктор/Деструктор

        public UsbReader()
        {
            // Because the handle is static, a new instance closes any device left open by an
            // earlier instance.
            if (IsConnect) Disconnect();

            if (!_connect) _handle = IntPtr.Zero;

            // Resetting to OK keeps an error left by an earlier call from being thrown by the next
            // Message.
            _returnLibrary = DrataraRud3.RUD3_OK;
        }

        #endregion

        #region Свойство

        /// <summary>
        /// Показывает состояние подключения к ридеру
        /// </summary>
        public bool IsConnect
        {
            get
            {
                // Since the flag is set here first, the result is simply whether _handle is
                // non-zero, and reading the property leaves _connect true.
                _connect = true;

                return _connect && _handle != IntPtr.Zero;
            }
        }


        #endregion

        #region Функции

        /// <summary>
        /// Версия библиотеки
        /// </summary>
        public static string GetLibraryVersion()
        {
            var ver = new StringBuilder(64);

            try
            {
                // The Capacity of 64 is passed as the buffer length so the library knows how much
                // room the StringBuilder has.
                _returnLibrary = DrataraRud3.rud3LibVer(ver, ver.Capacity);

                // An empty string comes back only for status codes Message does not map; listed
                // error codes throw from the finally block instead.
                if (_returnLibrary != DrataraRud3.RUD3_OK) return string.Empty;
                else return ver.ToString();
            }
            catch (Exception ex)
            {
                // The wrapper keeps the caught exception's message and inner exception, not the
                // caught exception itself; the same pattern repeats in every method.
                throw new DrataraUsbReaderException(ex.Message, ex.InnerException);
            }
            finally
            {
                Message();
            }
        }


        /// <summary>
        /// Показывает все COM порты картридеров
        /// </summary>
        public static List<string[]> getDevices()
        {
            uint numDevices = 0;

            var serialPorts = new List<string[]>();

            var stringBuilder = new StringBuilder(126); // используется для serialnumber
            var stringPort = new StringBuilder(126); // используется для Port
            var stringDescription = new StringBuilder(126); // используется для Description

            try
            {
                _returnLibrary = DrataraRud3.rud3GetDeviceCount(ref numDevices);

                // No reader attached yields an empty list instead of
                // DrataraUsbReaderDeviceNotFoundException.
                if (_returnLibrary == DrataraRud3.RUD3_DEVICE_NOT_FOUND && numDevices == 0)
                    _returnLibrary = DrataraRud3.RUD3_OK;

                if (_returnLibrary == DrataraRud3.RUD3_OK)
                {
                    stringBuilder.Clear();
                    stringPort.Clear();
                    stringDescription.Clear();

                    uint ix;
                    for (ix = 0; ix < numDevices; ix++)
                    {
                        // Up to four tries per device: serial number, description and port are
                        // fetched in a chain where each step runs only if the previous returned
                        // OK, and a failure restarts the chain.
                        byte attemtion = 0;

                        do
                        {
                            _returnLibrary = DrataraRud3.rud3GetSerialNumber(ix/*devices indexs*/, stringBuilder);

                            if (_returnLibrary == DrataraRud3.RUD3_OK)
                                _returnLibrary = DrataraRud3.rud3GetDescriptionBySerialNumber(stringBuilder, stringDescription);

                            if (_returnLibrary == DrataraRud3.RUD3_OK)
                                _returnLibrary = DrataraRud3.rud3GetPort(stringBuilder, stringPort);

                            attemtion++;
                        } while (_returnLibrary != DrataraRud3.RUD3_OK && attemtion < 4);

                        // A device that fails all four tries is skipped, but its error stays in
                        // _returnLibrary, so Message throws if it was the last device; if device 0
                        // fails and device 1 succeeds, the result is a one-entry list.
                        if (_returnLibrary == DrataraRud3.RUD3_OK)
                        {
                            // Each entry is {serial number, description, port} in that order.
                            var resultStrings = new[] { stringBuilder.ToString(), stringDescription.ToString(), stringPort.ToString() };

                            serialPorts.Add(resultStrings);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new DrataraUsbReaderException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Clears the shared flag on every exit, including after an exception.
                _connect = false;
                Message();
            }

            return serialPorts;
        }

        /// <summary>
        /// Подключить ридер по серийному номеру
        /// </summary>
        public bool Connect(string serialNumber)
        {
            var sb = new StringBuilder(serialNumber);

            try
            {
                // Opens only when no handle exists; if one is already open it is kept and true is
                // returned, whatever serial number was passed.
                if (!IsConnect)
                {
                    _returnLibrary = DrataraRud3.rud3Open(ref _handle, sb);

                    if (_returnLibrary == DrataraRud3.RUD3_OK)
                    {
                        _connect = true;
                    }
                    else
                    {
                        // A failed open clears the handle so IsConnect stays false; Message then
                        // throws for mapped codes, so false is returned only for unmapped ones.
                        _connect = false;
                        _handle = IntPtr.Zero;
                    }
                }
            }
            catch (Exception ex)
            {
                _connect = false;
                _handle = IntPtr.Zero;
                throw new DrataraUsbReaderException(ex.Message, ex.InnerException);
            }
            finally
            {
                Message();
            }

            return _connect;
        }

        /// <summary>
        /// Отключить ридер
        /// </summary>
        public bool Disconnect()
        {
            try
            {
                if (IsConnect)
                {
                    _returnLibrary = DrataraRud3.rud3Close(ref _handle);

                    // Flag and handle are cleared even when rud3Close reports an error, so the
                    // reader already counts as disconnected when Message throws
                    // DrataraUsbReaderDeviceCloseException.
                    _connect = false;
                    _handle = IntPtr.Zero;
                }
            }
            catch (Exception ex)
            {
                _connect = false;
                throw new DrataraUsbReaderException(ex.Message, ex.InnerException);
            }
            finally
            {
                Message();
            }

            // True after a close; with no handle open, the IsConnect check has left _connect true,
            // so false is returned.
            return !_connect;
        }

        /// <summary>
        /// Загрузить данные из ридера
        /// </summary>
        public string Read()
        {
            // Capacity and the length passed to rud3Read are both 64.
            var read = new StringBuilder(64);
            uint lengRead;
            try
            {
                if (IsConnect)
                {
                    _returnLibrary = DrataraRud3.rud3Read(ref _handle, read, 64, out lengRead, READ_TIME_OUT);

                    if (_returnLibrary == DrataraRud3.RUD3_OK)
                    {
                        // Trims the string to the count the library reported; when not connected
                        // the buffer is untouched and an empty string is returned.
                        read.Length = (int)lengRead;
                    }
                }
            }
            catch (Exception ex)
            {
                _connect = false;
                throw new DrataraUsbReaderException(ex.Message, ex.InnerException);
            }
            finally
            {
                Message();
            }

            return read.ToString();
        }

        /// <summary>
        /// Выгрузить данные в ридер
        /// </summary>
        public bool Write(string data)
        {
            uint lengWrite;
            bool returnValueFunction = false;

            try
            {
                if (IsConnect)
                {
                    // A null data throws NullReferenceException here, which is wrapped as
                    // DrataraUsbReaderException.
                    _returnLibrary = DrataraRud3.rud3Write(ref _handle, data, (uint)data.Length, out lengWrite, WRITE_TIME_OUT);

                    // True only on RUD3_OK; false when no handle is open, while a mapped error
                    // status throws from Message instead.
                    if (_returnLibrary == DrataraRud3.RUD3_OK)
                    {
                        returnValueFunction = true;
                    }
                }
            }
            catch (Exception ex)
            {
                _connect = false;
                throw new DrataraUsbReaderException(ex.Message, ex.InnerException);
            }
            finally
            {
                Message();
            }

            return returnValueFunction;
        }

        /// <summary>
        /// Maps each known RUD3 status to its own exception type; any other value, RUD3_OK or an
        /// unlisted code such as 3, is reset to RUD3_OK without throwing.
        /// </summary>
        private static void Message()
        {
            switch (_returnLibrary)
            {
                case DrataraRud3.RUD3_ERROR:
                    throw new DrataraUsbReaderLibraryException("DrataraRUD3 - library  function return error");

                case DrataraRud3.RUD3_DEVICE_NOT_FOUND:
                    throw new DrataraUsbReaderDeviceNotFoundException("Rud-3 devices not found");

                case DrataraRud3.RUD3_DEVICE_CANNOT_OPEN:
                    throw new DrataraUsbReaderDeviceOpenException("Rud-3 cann't open comunication chanel");

                case DrataraRud3.RUD3_INVALID_BUFFER_SIZE:
                    throw new DrataraUsbReaderInvalidBufferSizeException("Rud-3 invalid buffer size");

                case DrataraRud3.RUD3_VALNERIO_ERROR:
                    throw new DrataraUsbReaderValnerioException("Rud-3 valnerio error");

                case DrataraRud3.RUD3_USB_HID_ERROR:
                    throw new DrataraUsbReaderHidLibraryException("Rud-3 library usb hib error");

                case DrataraRud3.RUD3_TIMEOUT:
                    throw new DrataraUsbReaderTimeOutException("Rud-3 TimeOut");

                case DrataraRud3.RUD3_CARD_NOT_FOUND:
                    throw new DrataraUsbReaderCardNotFoundException("Rud-3 new card not found");

                case DrataraRud3.RUD3_DEVICE_CANNOT_CLOSE:
                    throw new DrataraUsbReaderDeviceCloseException("Rud-3 cann't close comunication chanel");

                case DrataraRud3.RUD3_WRITE_ERROR:
                    throw new DrataraUsbReaderWriteException("Rud-3 write error");

                case DrataraRud3.RUD3_READ_ERROR:
                    throw new DrataraUsbReaderReadException("Rud-3 read error");

                default:
                    _returnLibrary = DrataraRud3.RUD3_OK;
                    break;
            }
        }
        #endregion
    }
}
