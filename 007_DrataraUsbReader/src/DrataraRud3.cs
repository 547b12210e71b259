using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DrataraUsbReader
{
    internal class DrataraRud3
    {
        #region Constanct

        /// <summary>
        /// The relative path resolves against the process's DLL search locations, so the Libs
        /// folder must be present there or every call throws DllNotFoundException.
        /// </summary>
        private const string DLL_FILE_PATH = @"Libs\DrataraRud3.dll"; // путь к библиотеке

        // Errors
        internal const uint RUD3_OK = 0; // Операция выполнена успешно
        /// <summary>
        /// Status codes shared with the driver; UsbReader.Message maps each nonzero code to its own
        /// exception type, and an unlisted code is treated as success.
        /// </summary>
        internal const uint RUD3_ERROR = 1; // Ошибка выполнения операции
        internal const uint RUD3_DEVICE_NOT_FOUND = 2; // Устройство типа RUD3 не найдено. Можно проверить параметры функции rud3GetDeviceCount
        internal const uint RUD3_DEVICE_CANNOT_OPEN = 4; // Устройство нельзя открыть. Возможно открыли разными приложениями
        internal const uint RUD3_INVALID_BUFFER_SIZE = 5; // Размер буфера указанный в параметре функции слишком великий
        internal const uint RUD3_VALNERIO_ERROR = 6; // Ошибка Valnerio
        internal const uint RUD3_USB_HID_ERROR = 7; // Ошибка при открытии соединения USB HID. Возможно открыли разными приложениями
        internal const uint RUD3_TIMEOUT = 8; // Время выполнения прошло. Возможно устройство завилось, или была внешняя ошибка USB
        internal const uint RUD3_CARD_NOT_FOUND = 9; // Новая карта не найдена. Такое может быть когда приложение не разрешает закрывать соединение
        internal const uint RUD3_DEVICE_CANNOT_CLOSE = 10; // Устройство нельзя закрыть, возможно его никто не открывал или undll загружен 2 раза
        internal const uint RUD3_WRITE_ERROR = 11; // Не возможно записать данные в драйвер
        internal const uint RUD3_READ_ERROR = 12; // Не возможно прочитать данные из драйвера

        // Device Type
        internal const uint FTD_UNKNOW = 0;
        /// <summary>
        /// Code 3 is the reader type; ALL_DEVICES (0) passes no type filter.
        /// </summary>
        internal const uint FTD_RUD3 = 3;

        // Все устройства
        internal const ushort ALL_DEVICES = 0; // Все что есть (по DLL - Valnerio)
        #endregion

        #region Public function
        /// <summary>
        /// Length tells the driver the buffer capacity; callers must pass no more than the
        /// StringBuilder can hold.
        /// </summary>
        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3LibVer(StringBuilder Version, int Length);

        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3GetDeviceCount(ref uint DeviceCount, ushort DeviceType);

        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3GetSerialNumber(uint DeviceCount, ushort DeviceType, StringBuilder SerialNumber);

        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3GetIndex(StringBuilder SerialNumber, uint DeviceCount);

        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3GetDescriptionBySerialNumber(StringBuilder SerialNumber, StringBuilder Description);

        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3GetDescriptionByIndex(uint DeviceIndex, StringBuilder Description);

        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3GetPort(StringBuilder SerialNumber, StringBuilder Port);

        /// <summary>
        /// DeviceType is passed by value, so no type comes back through it; only the status code
        /// returns.
        /// </summary>
        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3GetDeviceType(StringBuilder SerialNumber, uint DeviceType);

        /// <summary>
        /// The handle is written by the driver on success and must be passed back to Close, Read
        /// and Write unchanged.
        /// </summary>
        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3Open(ref IntPtr RudHandle, StringBuilder SerialNumber);

        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3Close(ref IntPtr RudHandle);

        /// <summary>
        /// The string is marshalled as ANSI by default, so BuffLength counts characters, which
        /// equal bytes only for single-byte text.
        /// </summary>
        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3Write(ref IntPtr RudHandle, string Buff, uint BuffLength, out uint NumberOfByteWriten, uint TimeOut);

        [DllImport(DLL_FILE_PATH, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint rud3Read(ref IntPtr RudHandle, StringBuilder Buff, uint BuffLength, out uint NumberOfByteReaden, uint TimeOut);
        #endregion

        #region Additional function

        /// <summary>
        /// Convenience overload counting readers of every type.
        /// </summary>
        public static uint rud3GetDeviceCount(ref uint DeviceCount)
        {
            return rud3GetDeviceCount(ref DeviceCount, ALL_DEVICES);
        }

        /// <summary>
        /// DeviceCount here acts as the zero-based device index, not a count.
        /// </summary>
        public static uint rud3GetSerialNumber(uint DeviceCount, StringBuilder SerialNumber)
        {
            return rud3GetSerialNumber(DeviceCount, ALL_DEVICES, SerialNumber);
        }

        #endregion

    }

}
