/*
 * Declares the managed entry points into the native library "TORRADORReaderHighLevelAPI", plus a
 * set of fixed size limits. Every import uses the cdecl calling convention and ANSI strings. Most
 * calls return an ErrorCode status instead of throwing. Results reach managed code in two ways:
 * through the delegates registered at Initialise or by the Set...Callback calls, or by polling
 * GetDataCount and GetData. String inputs are raw IntPtr values, so callers must marshal them
 * themselves, while string outputs use StringBuilder buffers paired with length arguments.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using TORRADOR.Readers.FullPage;
namespace TORRADOR.Readers.Interop
{
    /// <summary>
    /// The .NET declarations of the functions exported by the native high level reader API.
    /// </summary>
    internal class HighLevelAPI
    {
        //lifecycle functions
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_Initialise", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode Initialise(System.MulticastDelegate aDataCallback,
                                                    System.MulticastDelegate aEventCallback,
                                                    System.MulticastDelegate aErrorCallback,
                                                    System.MulticastDelegate aCertificateCallback,
                                                    [MarshalAs(UnmanagedType.I1)]Boolean aProcessMessages,
                                                    [MarshalAs(UnmanagedType.I1)]Boolean aProcessInputMessages,
                                                    IntPtr aParam);

        /// <summary>
        /// Shutdown takes no arguments, so any teardown relies on native state set up by
        /// Initialise. Delegates passed earlier should stay referenced until this returns, because
        /// native code holds only raw function pointers to them.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_Shutdown", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode Shutdown();

        /// <summary>
        /// Reset and Shutdown differ only in entry point here. Both return an ErrorCode, and what
        /// each clears is decided natively.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_Reset", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode Reset();

        /// <summary>
        /// The one-byte return marshalling matches the I1 convention used for the Boolean flags in
        /// Initialise and SetState.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_IsInitialised", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern Boolean IsInitialised();

        //state functions
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_GetState", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ReaderState GetState();

        /// <summary>
        /// aForceRedetect is marshalled as a single byte. The requested state is passed as the
        /// ReaderState enum's underlying integer.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_SetState", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SetState(ReaderState aNewState, [MarshalAs(UnmanagedType.I1)]Boolean aForceRedetect);

        //info functions
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_GetErrorCodeCount", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern Int32 GetErrorCodeCount();

        /// <summary>
        /// Like GetErrorCodeCount and GetDataTypeCount, this returns a plain Int32 count instead of
        /// an ErrorCode. A caller cannot tell a failure apart from a genuine count.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_GetEventCodeCount", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern Int32 GetEventCodeCount();

        /// <summary>
        /// This count is reported by the native side. Comparing it with the managed DataType enum
        /// is the only way to detect a mismatch between the two.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_GetDataTypeCount", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern Int32 GetDataTypeCount();
	    
        //scanning functions
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_ForceRead", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ForceRead();

        /// <summary>
        /// The delegate becomes a native function pointer. The garbage collector does not see that
        /// pointer, so the caller must keep the delegate referenced for as long as native code may
        /// invoke it. The same rule applies to the other callback setters.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_SetSignRequestCallback", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SetSignRequestCallback(System.MulticastDelegate aSignRequestCallback);

        /// <summary>
        /// Unlike the other callback setters, this one is typed to RFPasswordDelegate. Its
        /// marshalled signature therefore comes from that delegate's declaration.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_SetRFPasswordCallback", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SetRFPasswordCallback(RFPasswordDelegate aCallback);

        /// <summary>
        /// A warning callback is registered separately from the error callback given to Initialise.
        /// Both must be kept alive independently.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_SetWarningCallback", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SetWarningCallback(System.MulticastDelegate aWarningCallback);

        /// <summary>
        /// Polls without blocking. WaitForDocumentOnWindow is the blocking alternative.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_IsDocumentOnWindow", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern Boolean IsDocumentOnWindow();

        /// <summary>
        /// aTimeout is passed straight through as a 32-bit integer. Its unit and any special values
        /// are interpreted natively.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_WaitForDocumentOnWindow", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode WaitForDocumentOnWindow(Int32 aTimeout);

        /// <summary>
        /// No buffers are passed, so any results must be collected afterwards through GetData or
        /// through the registered data callback.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_ReadDocument", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ReadDocument();

        //data functions
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_GetData", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode GetData(DataType aDataType, IntPtr aDataPtr, ref Int32 aDataLen, Int32 aIndex);

        /// <summary>
        /// Call this first to learn how many items of aDataType exist. That count gives the range
        /// for the aIndex argument of GetData.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_GetDataCount", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode GetDataCount(DataType aDataType, ref Int32 aItemCount);

        /// <summary>
        /// aPluginName is a pointer to a native ANSI string that the caller allocates. aDataPtr is
        /// passed by ref so the native side can write a pointer back. The marshaller does not copy
        /// anything from that pointer.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_GetPluginData", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode GetPluginData(IntPtr aPluginName, Int32 aFeatureNum, Int32 aPartNum, ref IntPtr aDataPtr);

        /// <summary>
        /// Clears whatever GetData and GetPluginData would otherwise return, so read results before
        /// calling it.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_ClearData", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ClearData();

        //plugin skip
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_InitialiseSkipPlugin", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode InitialiseSkipPlugin(System.MulticastDelegate aSkipPluginCallback);

        //utility functions
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_RFAbort", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFAbort();

        /// <summary>
        /// The ReaderSettings struct is marshalled by reference, and aSize travels in both
        /// directions. The managed struct layout must therefore match the native one byte for byte.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_GetSettings", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode GetSettings(ref ReaderSettings aSettings, ref Int32 aSize);
	
        /// <summary>
        /// Only the struct is passed here, without a size. The native side takes its size from its
        /// own definition.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_UpdateSettings", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode UpdateSettings(ref ReaderSettings aNewSettings);

        /// <summary>
        /// Takes no arguments. It acts on whatever settings the native side currently holds, for
        /// example after UpdateSettings.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_SaveSettings", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SaveSettings();

        /// <summary>
        /// aPathFileName must point to a caller-allocated ANSI string. Because it is an IntPtr, no
        /// automatic string conversion takes place.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_WriteTextfileSettings", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode WriteTextfileSettings(ref ReaderSettings aSettings, IntPtr aPathFileName);

        /// <summary>
        /// The plugin name is a raw ANSI string pointer, and aEnabled is marshalled as one byte.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_EnablePlugin", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode EnablePlugin(IntPtr aPluginName, [MarshalAs(UnmanagedType.I1)]Boolean aEnabled);

        /// <summary>
        /// The [MarshalAs(I1)] on a ref Boolean makes the native side read and write a single byte
        /// in place.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_IsPluginEnabled", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode IsPluginEnabled(IntPtr aPluginName, [MarshalAs(UnmanagedType.I1)]ref Boolean aEnabled);

        /// <summary>
        /// With LPStr, the StringBuilder's capacity sizes the native buffer. aPluginNameLen is
        /// passed by ref so a length can be passed in and returned. Iterate aPluginIndex to list
        /// the plugins.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_GetPluginName", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode GetPluginName([MarshalAs(UnmanagedType.LPStr)]StringBuilder aPluginName, ref Int32 aPluginNameLen, Int32 aPluginIndex);

        /// <summary>
        /// aOrder is a plain 32-bit integer naming the plugin's position.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_SetPluginOrder", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SetPluginOrder(IntPtr aPluginName, Int32 aOrder);

        /// <summary>
        /// Here the buffer length travels by value and the scanner count by ref. This differs from
        /// GetPluginName, where the length itself is passed by ref.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_GetConnectedScanners", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode GetConnectedScanners([MarshalAs(UnmanagedType.LPStr)]StringBuilder aSerialNumbers, Int32 aSerialNumbersLen, ref Int32 aNumScanners);

        /// <summary>
        /// The serial number is a caller-allocated ANSI string pointer, typically one of the values
        /// returned by GetConnectedScanners.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_SelectScanner", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SelectScanner(IntPtr aSerialNumber);

        /// <summary>
        /// aLogLevel and aLogMask are untyped integers. aFileName follows the same IntPtr string
        /// convention as the other path arguments.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_EnableLogging", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode EnableLogging([MarshalAs(UnmanagedType.I1)]Boolean aEnabled, Int32 aLogLevel, Int32 aLogMask, IntPtr aFileName);

        /// <summary>
        /// Returns its own status, separate from the last error reported through aErrorCode.
        /// aStrLen works as an in/out length for the StringBuilder buffer.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_GetLastError", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode GetLastError(ref ErrorCode aErrorCode, [MarshalAs(UnmanagedType.LPStr)]StringBuilder aErrorString, ref Int32 aStrLen);

        /// <summary>
        /// aLocation and aMessage are both caller-marshalled ANSI string pointers.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_LogMessage", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode LogMessage(Int32 aLevel, Int32 aMask, IntPtr aLocation, IntPtr aMessage);

        /// <summary>
        /// Converts a given ErrorCode into text, using the same buffer and length pattern as
        /// GetLastError.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_GetErrorMessage", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode GetErrorMessage(ErrorCode aErrorCode, [MarshalAs(UnmanagedType.LPStr)]StringBuilder aErrorString, ref Int32 aStrLen);

        /// <summary>
        /// Box is marshalled by reference, so its managed layout must match the native structure.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_GetDocumentPosition", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode GetDocumentPosition(ref Box aDocPosition);

        /// <summary>
        /// These three Boolean parameters have no MarshalAs attribute. They therefore marshal as
        /// the default four-byte Win32 BOOL, not the one-byte form used by the other flags in this
        /// class.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_CaptureImage", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode CaptureImage(DataType alight, ImageFormats aImageFormat, Int32 aCompression, Boolean aCropWithExistingLocate, Boolean aRaw, Boolean aAntiGlare);

        /// <summary>
        /// aSendDataFlag likewise uses default four-byte BOOL marshalling. The directory path is
        /// passed as a raw ANSI string pointer.
        /// </summary>
        [DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_LoadAndProcessFromScanDirectory", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode LoadAndProcessFromScanDirectory(IntPtr aDirectoryPath, Boolean aSendDataFlag);
    }

    /// <summary>
    /// Holds compile-time constants. Each value is substituted into its uses at build time, so
    /// changing one takes effect only after rebuilding.
    /// </summary>
    internal sealed class Constants
    {
	    /// <summary>
	    /// Both this limit and AAMVA_MAX_BUFFER_LENGTH equal 3000.
	    /// </summary>
	    public const Int32 MAX_SCAN_DIRECTORY_PATH = 3000;
	    public const Int32 MAX_CODELINE_LENGTH = 200;
        /// <summary>
        /// Smaller than MAX_CODELINE_LENGTH, 40 against 200.
        /// </summary>
        public const Int32 MAX_CODELINE_FIELD_LENGTH = 40;
        public const Int32 MAX_DATA_FIELD_LENGTH = 1024;
        public const Int32 MAX_BARCODE_DATA_FIELD_LENGTH = 2710;
        /// <summary>
        /// The AAMVA group of limits runs from here through AAMVA_SEX_FIELD_LENGTH.
        /// </summary>
        public const Int32 AAMVA_FILE_TYPE_LENGTH = 6;
        public const Int32 AAMVA_IIN_LENGTH = 7;
        public const Int32 AAMVA_MAX_BUFFER_LENGTH = 3000;
        public const Int32 AAMVA_DATA_ID_LENGTH = 4;
        public const Int32 AAMVA_SEX_FIELD_LENGTH = 8;
        /// <summary>
        /// The name marks this as a count of items, not a length, as with EIDAS_MAX_RESIDENCE_COUNT
        /// and AUTH_MAX_DATA_ITEMS.
        /// </summary>
        public const Int32 MAX_CHECKDIGITDATA_COUNT = 5;
        public const Int32 MAX_OPTIONAL_DATA_LENGTH = 40;
        public const Int32 MAX_LDB_NAME_LENGTH = 120;
        public const Int32 MAX_LDB_ITEM_LIST_LENGTH = 30;
        public const Int32 MAX_PERMISSION_FIELD_LENGTH = 100;
	    /// <summary>
	    /// The EIDAS group of limits runs from here through EIDAS_MAX_RESIDENCE_COUNT.
	    /// </summary>
	    public const Int32 EIDAS_DATE_FIELD_LENGTH = 9;
	    public const Int32 EIDAS_COUNTRY_FIELD_LENGTH = 4;
	    public const Int32 EIDAS_STREET_FIELD_LENGTH = 100;
	    public const Int32 EIDAS_CITY_FIELD_LENGTH = 50;
	    public const Int32 EIDAS_STATE_FIELD_LENGTH = 50;
	    public const Int32 EIDAS_ZIPCODE_FIELD_LENGTH = 20;
	    public const Int32 EIDAS_MAX_TEXT_LENGTH = 200;
	    public const Int32 EIDAS_MAX_RESIDENCE_COUNT = 10;
	    /// <summary>
	    /// EDL_MAX_TEXT_LENGTH has the same value, 200, as EIDAS_MAX_TEXT_LENGTH and
	    /// MAX_CODELINE_LENGTH.
	    /// </summary>
	    public const Int32 EDL_MAX_TEXT_LENGTH = 200;
        public const Int32 EDL_MAX_CATEGORY_TEXT_LENGTH = 10;
        public const Int32 EDL_MAX_VEHICLE_CATEGORIES = 25;
	    /// <summary>
	    /// The AUTH pair sets a field length of 1000 and a limit of 100 data items.
	    /// </summary>
	    public const Int32 AUTH_FIELD_LENGTH = 1000;
	    public const Int32 AUTH_MAX_DATA_ITEMS = 100;
    }
}
