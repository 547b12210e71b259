using System;
using System.Runtime.InteropServices;
using TORRADOR.Readers.Interop;
using static TORRADOR.Readers.Modules.RF;
using System.Text;
using System.Drawing.Imaging;
using System.Drawing;
using ReaderSettings_M = TORRADOR.Readers.Interop.ReaderSettings;

namespace TORRADOR.Readers.FullPage
{
    /// <summary>
    /// A C# wrapper for the Document Reading API.
    /// </summary>
    public class Reader
    {

        /// <summary>
        /// This enumeration is used internally to describe how the data 
        /// returned from the reader should be marshalled into the 
        /// managed environment.
        /// </summary>
        private enum DataMarshalType
        {
            /// <summary>
            /// Unknown is the fallback. It makes MarshalReaderData return the raw bytes.
            /// </summary>
            Unknown,
            AsciiString,
            Int32,
            Float,
            RawImage,
            BinaryData,
            FingerprintData,
            PluginData,
            ValidationCode,
            TriState,
            AsciiStringBuilder,
            CodelineData,
            MsrData,
            SwipeBarcodeData,
            AAMVAData,
            UHFTagID,
            UHFMemoryData,
            IdentifyResult,
            CompletionResult,
            QAMeasurements,
            ProcessResultGeneral,
            ProcessResultIcaoMrz,
            ProcessResultIcaoMrzQA,
            ProcessResultTextCompare,
            ProcessResultTextZone,
            ProcessResultImageCompare,
            ProcessResultImageZone,
            ProcessResultBarcode,
            ProcessResultMagData,
            ProcessResultRF,
            VerifierResult,
            PhotoData,
            EIDASIssuingEntity,
            EIDASValidityPeriod,
            EIDASGeneralPlace,
            EIDASPlaceOfResidence,
            EDLDataGroup1Data,
            InspectionData
        };

        /// <summary>
        /// These internal callback delegate objects are passed to the C++ 
        /// layer so that it can call into our local managed code.
        /// </summary>
        static Interop.DataDelegate internalDataCallback = new Interop.DataDelegate(MarshalledDataCallback);
        /// <summary>
        /// These delegates are held in static fields so they stay reachable for the life of the
        /// process. The native layer keeps only function pointers, which stop being valid once the
        /// delegate is collected.
        /// </summary>
        static Interop.EventDelegate internalEventCallback = new Interop.EventDelegate(MarshalledEventCallback);
        static Interop.ErrorDelegate internalErrorCallback = new Interop.ErrorDelegate(MarshalledErrorCallback);
        static Interop.WarningDelegate internalWarningCallback = new Interop.WarningDelegate(MarshalledWarningCallback);
        static Interop.CertificateDelegate internalCertificateCallback = new Interop.CertificateDelegate(MarshalledCertificateCallback);
        static Interop.MrzCorrectionDelegate internalMrzCorrectionCallback = new Interop.MrzCorrectionDelegate(MarshalledMrzCorrectionCallback);
        static Interop.SignRequestDelegate internalSignRequestCallback = new Interop.SignRequestDelegate(MarshalledSignRequestCallback);
        static Interop.RFPasswordDelegate internalRFPasswordCallback = new Interop.RFPasswordDelegate(MarshalledRFPasswordCallback);
        static LowLevel.SkipPluginDelegate internalSkipPluginCallback = new LowLevel.SkipPluginDelegate(MarshalledSkipPluginCallback);

        /// <summary>
        /// These callback delegate objects are passed to to this class by the consumer 
        /// so that we can pass events back out of our managed context to our consumer.
        /// </summary>
        static DataDelegate realDataCallback = null;
        static EventDelegate realEventCallback = null;
        static ErrorDelegate realErrorCallback = null;
        static WarningDelegate realWarningCallback = null;
        static CertificateDelegate realCertificateCallback = null;
        static MrzCorrectionDelegate realMrzCorrectionCallback = null;
        static SignRequestDelegate realSignRequestCallback = null;
        static RFPasswordDelegate realRFPasswordCallback = null;
        static SkipPluginDelegate realSkipPluginCallback = null;

        /// <summary>
        /// This stores the consumer callbacks that the forwarding delegates call. The skip-plugin
        /// callback is reset here, so it must be set again with InitialiseSkipPlugin after each
        /// Initialise.
        /// </summary>
        private static void SetInternalCallbacks(
            DataDelegate aDataCallback,
            EventDelegate aEventCallback,
            ErrorDelegate aErrorCallback,
            CertificateDelegate aCertificateCallback,
            MrzCorrectionDelegate aMrzCorrectionCallback)
        {
            realDataCallback = aDataCallback;
            realEventCallback = aEventCallback;
            realErrorCallback = aErrorCallback;
            realCertificateCallback = aCertificateCallback;
            realMrzCorrectionCallback = aMrzCorrectionCallback;
            realSkipPluginCallback = null;
        }

        /// <summary>
        /// A forwarding delegate is handed out only for consumer callbacks that are not null. The
        /// rest stay null, so the native layer receives no function pointer for them.
        /// </summary>
        private static void SetDelegateCallbacks(
            ref MulticastDelegate dataCallback,
            ref MulticastDelegate eventCallback,
            ref MulticastDelegate errorCallback,
            ref MulticastDelegate certificateCallback,
            ref MulticastDelegate mrzCorrectionCallback)
        {
            // This check reads the real* fields, so SetInternalCallbacks must run before this
            // method.
            if (realDataCallback != null)
            {
                dataCallback = internalDataCallback;
            }
            if (realEventCallback != null)
            {
                eventCallback = internalEventCallback;
            }
            if (realErrorCallback != null)
            {
                errorCallback = internalErrorCallback;
            }
            if (realCertificateCallback != null)
            {
                certificateCallback = internalCertificateCallback;
            }
            if (realMrzCorrectionCallback != null)
            {
                mrzCorrectionCallback = internalMrzCorrectionCallback;
            }
        }

        /// <summary>
        /// This compares the code counts reported by the native library with the counts this
        /// wrapper was built for. ErrorCode and DataTypeCode are checked against the fixed value
        /// 199, while EventCode is checked against the number of members the managed enum actually
        /// has.
        /// </summary>
        private static ErrorCode VerifyEnumCounts()
        {
            ErrorCode retval = ErrorCode.NO_ERROR_OCCURRED;
            // If codes are added to ErrorCode or DataType, the literal 199 has to follow.
            // Otherwise every Initialise reports ERROR_MISMATCH_IN_AN_ENUM.
            if (!Marshaller.CheckEnumCount(HighLevelAPI.GetErrorCodeCount(), 199, "ErrorCode") ||
                !Marshaller.CheckEnumCount(HighLevelAPI.GetEventCodeCount(), Enum.GetValues(typeof(EventCode)).Length, "EventCode") ||
                !Marshaller.CheckEnumCount(HighLevelAPI.GetDataTypeCount(), 199, "DataTypeCode"))
            {
                // A mismatch is only reported here. The native reader has already been initialised
                // by the time this runs and stays initialised.
                retval = ErrorCode.ERROR_MISMATCH_IN_AN_ENUM;
            }
            return retval;
        }

        /// <summary>
        /// Initialises the Reader object.
        /// </summary>
        /// <param name="aDataCallback">
        /// Callback delegate that informs the user when new data has been read from the document.
        /// </param>
        /// <param name="aEventCallback">
        /// Callback delegate for reader events.
        /// </param>
        /// <param name="aErrorCallback">
        /// Callback delegate for errors.
        /// </param>
        /// <param name="aCertificateCallback">
        /// Callback delegate for certificates.
        /// This callback is called when if the reader requires some certificates to complete its task, 
        /// for example completed the chip authentication.
        /// </param>
        /// <param name="aProcessMessages">
        /// Should we process MMReader window messages
        /// </param>
        /// <param name="aProcessInputMessages">
        /// Should we process input related window messages
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        static public ErrorCode Initialise(
            DataDelegate aDataCallback,
            EventDelegate aEventCallback,
            ErrorDelegate aErrorCallback,
            CertificateDelegate aCertificateCallback,
            bool aProcessMessages,
            bool aProcessInputMessages) 
        {
            // Create delegates for _real_ callback if needed
            MulticastDelegate dataCallback = null;
            MulticastDelegate eventCallback = null;
            MulticastDelegate errorCallback = null;
            MulticastDelegate certificateCallback = null;
            MulticastDelegate mrzCorrectionCallback = null;
            // Set callback pointers
            SetInternalCallbacks(aDataCallback, aEventCallback, aErrorCallback, aCertificateCallback, null);
            // Set delegates for real callbacks
            SetDelegateCallbacks(ref dataCallback, ref eventCallback, ref errorCallback, ref certificateCallback, ref mrzCorrectionCallback);
            // Initialise native reader
            HighLevelAPI.Initialise(dataCallback, eventCallback, errorCallback, certificateCallback, aProcessMessages, aProcessInputMessages, IntPtr.Zero);
            // Verify that the cSharpAPI enums are in sync with the owning enums
            return VerifyEnumCounts();
        }

        /// <summary>
        /// Deinitialises the Reader object.
        /// </summary>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        static public ErrorCode Shutdown() 
        {
            // If the native Shutdown throws, the exception is swallowed and UNKNOWN_ERROR_OCCURRED
            // is returned. The consumer callbacks are cleared either way.
            ErrorCode retval = ErrorCode.UNKNOWN_ERROR_OCCURRED;
            try
            {
                retval = HighLevelAPI.Shutdown();
            }
            catch (Exception)
            {
            }
            // The consumer callbacks are cleared after the native shutdown, so any late native
            // callback reaches a forwarder that finds null and does nothing.
            realDataCallback = null;
            realEventCallback = null;
            realErrorCallback = null;
            realCertificateCallback = null;
            realSignRequestCallback = null;
            realRFPasswordCallback = null;
            realSkipPluginCallback = null;
            return retval;
        }

        /// <summary>
        /// Resets the Reader object.
        /// </summary>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        static public ErrorCode Reset()
        {
            return HighLevelAPI.Reset();
        }

        /// <summary>
        /// Checks if the reader has been initialised.
        /// </summary>
        /// <returns>
        /// Returns true if the reader has been initialised.
        /// </returns>
        static public bool IsInitialised()
        {
            return HighLevelAPI.IsInitialised();
        }

        /// <summary>
        /// Gets the reader's current state.
        /// </summary>
        /// <returns>
        /// Returns the current reader state.
        /// </returns>
        static public ReaderState GetState() 
        {
            return HighLevelAPI.GetState();
        }

        /// <summary>
        /// Sets the reader's new state.
        /// </summary>
        /// <param name="aNewState">
        /// The new state for the reader
        /// </param>
        /// <param name="aForceRedetect">
        /// Force redetection to occur.
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        static public ErrorCode SetState(ReaderState aNewState, bool aForceRedetect)
        {
            return HighLevelAPI.SetState(aNewState, aForceRedetect);
        }

        /// <summary>
        /// Forces reader to start reading on next video frame.
        /// Also initialises command buffer for coaxial and contactless IC.
        /// </summary>
        /// <returns>Returns an error description.</returns>
        static public ErrorCode ForceRead()
        {
            return HighLevelAPI.ForceRead();
        }

        /// <summary>
        /// Initialises the callback for signing requests from the SDK. This callback is used
        /// for performing Active Authentication provided the chip to perform it.
        /// </summary>
        /// <param name="aSignRequestCallback">
        /// Used to communicate the sign request to the user.
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        static public ErrorCode SetSignRequestCallback(SignRequestDelegate aSignRequestCallback)
        {
            // The forwarder is registered even when aSignRequestCallback is null. In that case it
            // returns false to the native side without calling anything.
            realSignRequestCallback = aSignRequestCallback;
            return HighLevelAPI.SetSignRequestCallback(internalSignRequestCallback);
        }

        /// <summary>
        /// Initialises the callback for enhancing password methods used during password authentication.
        /// </summary>
        /// <param name="aRFPasswordCallback">
        /// Used to communicate the allowed authentication password methods to the user and to receive
        /// additional optional passwords such as CAN and PACE MRZ in return.
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        static public ErrorCode SetRFPasswordCallback(RFPasswordDelegate aRFPasswordCallback)
        {
            // The forwarder is always registered. A null consumer callback makes every password
            // request return false.
            realRFPasswordCallback = aRFPasswordCallback;
            return HighLevelAPI.SetRFPasswordCallback(internalRFPasswordCallback);
        }

        /// <summary>
        /// Initialise the callback for warning messages from the SDK.
        /// </summary>
        /// <param name="aCallback">
        /// Used to communicate warnings to the user.
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        static public ErrorCode SetWarningCallback(WarningDelegate aCallback)
        {
            // The warning forwarder is registered here rather than in Initialise. Warnings reach
            // the consumer only after this call.
            realWarningCallback = aCallback;
            return HighLevelAPI.SetWarningCallback(internalWarningCallback);
        }

        /// <summary>
        /// Checks whether a document is currently in the readers focal window.
        /// </summary>
        /// <returns>
        /// Returns true if the document exists, false otherwise
        /// </returns>
        static public bool IsDocumentOnWindow()
        {
            return HighLevelAPI.IsDocumentOnWindow();
        }

        /// <summary>
        /// Waits until a document exists within the readers focal window.
        /// </summary>
        /// <param name="aTimeout">
        /// Timeout spesified in milliseconds.
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        static public ErrorCode WaitForDocumentOnWindow(int aTimeout)
        {
            return HighLevelAPI.WaitForDocumentOnWindow(aTimeout);
        }

        /// <summary>
        /// Reads the document which is currently in the readers focal window.
        /// </summary>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        static public ErrorCode ReadDocument()
        {
            return HighLevelAPI.ReadDocument();
        }

        /// <summary>
        /// Gets specific data from the last read document.
        /// </summary>
        /// <param name="aDataType">
        /// Defines the type of the data.
        /// </param>
        /// <param name="aData">
        /// Returned data as appropriate type
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        public static ErrorCode GetData(
            DataType aDataType,
            ref object aData)
        {
            // The index defaults to 0, the first part of a feature that can span several parts.
            return GetData(aDataType, ref aData, 0);
        }

        /// <summary>
        /// Gets specific data from the last read document.
        /// </summary>
        /// <param name="aDataType">
        /// Defines the type of the data.
        /// </param>
        /// <param name="aData">
        /// Returned data as appropriate type
        /// </param>
        /// <param name="aIndex">
        /// A zero-based index on which index to send. Used with features which can span over 
        /// various lines of text, such as most OVD features. Use GetDataCount to request 
        /// the amount of parts within the feature.
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        public static ErrorCode GetData(
            DataType aDataType,
            ref object aData,
            int aIndex)
        {
            ErrorCode retval = ErrorCode.NO_ERROR_OCCURRED;
            // dataLength is in/out. It starts as the size of the first buffer, 500000 bytes, and
            // the native call overwrites it with the size of the returned data, or the size needed
            // when the buffer was too small.
            int dataLength = 500000;
            IntPtr dataPtr; ;

            // Make buffer larger if even more data is returned
            bool retry = true;
            // Each pass allocates a fresh unmanaged buffer of the current dataLength and frees it
            // in finally. The native data is turned into managed objects before the buffer is
            // released.
            while (retry)
            {
                retry = false;
                dataPtr = Marshal.AllocHGlobal(dataLength);
                try
                {
                    retval = HighLevelAPI.GetData(
                        aDataType,
                        dataPtr,
                        ref dataLength,
                        aIndex);

                    if (retval == ErrorCode.NO_ERROR_OCCURRED)
                    {
                        // A successful call that returns zero bytes yields null rather than an
                        // empty object.
                        if (dataLength > 0)
                        {
                            aData = MarshalReaderData(aDataType, dataLength, dataPtr);
                        }
                        else
                        {
                            aData = null;
                        }
                    }
                    else if (retval == ErrorCode.ERROR_STRING_BUFFER_TOO_SMALL)
                    {
                        // Prepare for retry
                        retry = true;
                    }
                }
                finally
                {
                    Marshal.FreeHGlobal(dataPtr);
                }
            }
            return retval;
        }

        /// <summary>
        /// Gets parts amount of data which can span multiple parts.
        /// </summary>
        /// <param name="aDataType">
        /// Defines the type of the data.
        /// </param>
        /// <param name="aItemCount">
        /// Dta count returned.
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        public static ErrorCode GetDataCount(
            DataType aDataType,
            ref int aItemCount)
        {
            return HighLevelAPI.GetDataCount(aDataType, ref aItemCount);
        }

        /// <summary>
        /// Gets specific data from a plugin module after the document has been read.
        /// </summary>
        /// <param name="aPluginName">
        /// Plugin name as a string
        /// </param>
        /// <param name="aFeatureNumber">
        /// Feature number as defined by the integrator
        /// </param>
        /// <param name="aPartNumber">
        /// A zero-based index, if the code references are indentical.
        /// </param>
        /// <param name="aData">
        /// Returned data.
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        public static ErrorCode GetPluginData(
            string aPluginName,
            int aFeatureNumber,
            int aPartNumber,
            out PluginData aData)
        {
            ErrorCode retval = ErrorCode.NO_ERROR_OCCURRED;
            IntPtr resultPtr = IntPtr.Zero;

            // The ANSI copy of the plugin name stays pinned only until the native call returns.
            // The native side must not keep this pointer after the call.
            GCHandle hashStrHandle = Marshaller.CreatePinnedAnsiString(aPluginName);
            try
            {
                retval = HighLevelAPI.GetPluginData(
                    hashStrHandle.AddrOfPinnedObject(),
                    aFeatureNumber,
                    aPartNumber,
                    ref resultPtr);
            }
            finally
            {
                Marshaller.FreeGCHandles(new GCHandle[] { hashStrHandle });
            }

            // aData is never left unassigned. On error, or when no result pointer came back, an
            // empty PluginData is returned.
            if (retval == ErrorCode.NO_ERROR_OCCURRED && resultPtr != IntPtr.Zero)
            {
                aData = Marshaller.PtrToPluginData(resultPtr, 0);
            }
            else
            {
                aData = new PluginData();
            }

            return retval;
        }

        /// <summary>
        /// Clears previously read data, QA values and LED status.
        /// </summary>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        public static ErrorCode ClearData()
        {
            return HighLevelAPI.ClearData();
        }

        /// <summary>
        /// Initialises a callback in order to skip in some scanning process, if the Skip plugin is in use 
        /// in order to verify the content of the scanned document.
        /// </summary>
        /// <param name="aSkipPluginCallback">
        /// Skip plugin in use, if the plugin exists this callback can be used to 
        /// skip in the current scanning process in order to view the content.
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        static public ErrorCode InitialiseSkipPlugin(
            SkipPluginDelegate aSkipPluginCallback)
        {
            realSkipPluginCallback = aSkipPluginCallback;
            return HighLevelAPI.InitialiseSkipPlugin(internalSkipPluginCallback);
        }

        /// <summary>
        /// Stops any running RF operation.
        /// </summary>
        /// <returns>
        /// Error code.
        /// </returns>
        public static ErrorCode RFAbort()
        {
            return HighLevelAPI.RFAbort();
        }

        /// <summary>
        /// Gets the position of the document on the focal window.
        /// </summary>
        /// <param name="aPositionOut">
        /// Document position.
        /// </param>
        /// <returns>
        /// Returns an error description with success if bounding box was found.
        /// </returns>
        public static ErrorCode GetDocumentPosition(ref Box aPositionOut)
        {
            return HighLevelAPI.GetDocumentPosition(ref aPositionOut);
        }

        /// <summary>
        /// Gets the current settings.
        /// </summary>
        /// <param name="aSettings">
        /// The current settings.
        /// </param>
        public static ErrorCode GetSettings(out ReaderSettings aSettings)
        {
            ReaderSettings_M settingsInternal = new ReaderSettings_M();
            int cbSizeOfReaderSettingsOutIn = 0;
            ErrorCode retval = ErrorCode.NO_ERROR_OCCURRED;
            try
            {
                // The size of the native struct is passed in so the native side can check that
                // both sides agree on the ReaderSettings layout.
                cbSizeOfReaderSettingsOutIn = Marshal.SizeOf(settingsInternal);
                retval = HighLevelAPI.GetSettings(ref settingsInternal, ref cbSizeOfReaderSettingsOutIn);
                if (retval == ErrorCode.NO_ERROR_OCCURRED)
                {
                    // Only a successful call converts the native struct. On an error code, or on
                    // an exception, aSettings is a default ReaderSettings.
                    aSettings = Marshaller.ConvertReaderSettingsStruct(settingsInternal);
                }
                else
                {
                    aSettings = new ReaderSettings();
                }
            }
            catch (Exception err)
            {
                retval = ErrorCode.UNKNOWN_ERROR_OCCURRED;
                // Conversion failures are logged through the native logger at level 1 with mask
                // -1. The exception is not passed on.
                LogMessage(1, -1, "Reader.cs GetSettings() - ", err.Message);
                aSettings = new ReaderSettings();
            }
            return retval;
        }

        /// <summary>
        /// Updates the current settings.
        /// </summary>
        /// <param name="aSettings">
        /// The updated settings.
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        public static ErrorCode UpdateSettings(ReaderSettings aSettings)
        {
            ErrorCode retval = ErrorCode.NO_ERROR_OCCURRED;

            // Convert a managed struct to a native struct which contains pinned settings
            // that must be freed in the end of scope.
            GCHandle[] gchArray = null;
            // The converted struct refers to pinned managed memory. Those handles must stay
            // allocated until the native call has returned and must be freed afterwards, which the
            // finally block does.
            ReaderSettings_M internalSettings = Marshaller.ConvertReaderSettingsStruct(aSettings, out gchArray);
            try
            {
                retval = HighLevelAPI.UpdateSettings(ref internalSettings);
            }
            finally
            {
                Marshaller.FreeGCHandles(gchArray);
            }
            return retval;
        }

        /// <summary>
        /// Saves the settings.
        /// </summary>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        public static ErrorCode SaveSettings()
        {
            return HighLevelAPI.SaveSettings();
        }

        /// <summary>
        /// Converts the settings into a textfile that can be difined as reader settings file.
        /// </summary>
        /// <param name="aSettings">
        /// The updated settings.
        /// </param>
        /// <param name="aPathFileName">
        /// The updated path and filename for the written textfile.
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        public static ErrorCode WriteTextfileSettings(ReaderSettings aSettings, ref string aPathFileName)
        {
            ErrorCode retval = ErrorCode.NO_ERROR_OCCURRED;

            // Convert a managed struct to a native struct which contains pinned settings
            // that must be freed in the end of scope.
            GCHandle[] gchArray = null;
            // The settings handles and the path handle are pinned for the duration of the native
            // call only. Both are released in the finally block whether or not the call succeeds.
            ReaderSettings_M internalSettings = Marshaller.ConvertReaderSettingsStruct(aSettings, out gchArray);

            GCHandle gchPathFileNameHandle = Marshaller.CreatePinnedAnsiString(aPathFileName);
            try
            {
                retval = HighLevelAPI.WriteTextfileSettings(ref internalSettings, gchPathFileNameHandle.AddrOfPinnedObject());
            }
            finally
            {
                Marshaller.FreeGCHandles(gchArray);
                Marshaller.FreeGCHandles(new GCHandle[] { gchPathFileNameHandle });
            }
            return retval;
        }

        /// <summary>
        /// Enables a plugin.
        /// </summary>
        /// <param name="aPluginName">
        /// Plugin name as a string
        /// </param>
        /// <param name="aEnabled">
        /// The enabled flag: true if enabled, false if disabled
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        public static ErrorCode EnablePlugin(
            string aPluginName,
            bool aEnabled
            )
        {
            ErrorCode retval = ErrorCode.NO_ERROR_OCCURRED;

            GCHandle pluginNameHandle = Marshaller.CreatePinnedAnsiString(aPluginName);
            try
            {
                retval = HighLevelAPI.EnablePlugin(
                    pluginNameHandle.AddrOfPinnedObject(),
                    aEnabled);
            }
            finally
            {
                Marshaller.FreeGCHandles(new GCHandle[] { pluginNameHandle });
            }
            return retval;
        }

        /// <summary>
        /// Checks if a plugin is currently enabled.
        /// </summary>
        /// <param name="aPluginName">
        /// Plugin name as a string
        /// </param>
        /// <param name="aEnabled">
        /// True if enabled, false if disabled
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        public static ErrorCode IsPluginEnabled(
            string aPluginName,
            ref bool aEnabled
            )
        {
            ErrorCode retval = ErrorCode.NO_ERROR_OCCURRED;

            GCHandle pluginNameHandle = Marshaller.CreatePinnedAnsiString(aPluginName);
            try
            {
                retval = HighLevelAPI.IsPluginEnabled(
                    pluginNameHandle.AddrOfPinnedObject(),
                    ref aEnabled);
            }
            finally
            {
                Marshaller.FreeGCHandles(new GCHandle[] { pluginNameHandle });
            }
            return retval;
        }

        /// <summary>
        /// Gets the plugin name matching the specific index.
        /// </summary>
        /// <param name="aPluginName">
        /// Plugin name as a string
        /// </param>
        /// <param name="aPluginIndex"> 
        /// Index 0...
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        public static ErrorCode GetPluginName(
            ref string aPluginName,
            int aPluginIndex)
        {
            // The first call passes an empty buffer to learn the name length. Only one retry is
            // made, with room for the terminator.
            StringBuilder pluginNameBuffer = new StringBuilder();
            Int32 length = 0;
            ErrorCode retval = HighLevelAPI.GetPluginName(pluginNameBuffer, ref length, aPluginIndex);

            if (retval == ErrorCode.ERROR_STRING_BUFFER_TOO_SMALL)
            {
                // Setting Length, rather than Capacity, pads the builder so the native side gets a
                // buffer of length+1 characters. For example, a 12-character name gets 13.
                pluginNameBuffer.Length = length + 1;
                retval = HighLevelAPI.GetPluginName(pluginNameBuffer, ref length, aPluginIndex);
            }

            // aPluginName is changed only on success, so on failure the caller keeps the string it
            // passed in.
            if (retval == ErrorCode.NO_ERROR_OCCURRED)
            {
                aPluginName = pluginNameBuffer.ToString();
            }
            return retval;
        }

        /// <summary>
        /// Sets the plugin to a specific position in the plugin execution
        /// </summary>
        /// <param name="aPluginName">
        /// Plugin name as a string
        /// </param>
        /// <param name="aOrder">
        /// Position of the plugin (0..N)
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        public static ErrorCode SetPluginOrder(
            string aPluginName,
            int aOrder)
        {
            ErrorCode retval = ErrorCode.NO_ERROR_OCCURRED;

            GCHandle pluginNameHandle = Marshaller.CreatePinnedAnsiString(aPluginName);
            try
            {
                retval = HighLevelAPI.SetPluginOrder(
                    pluginNameHandle.AddrOfPinnedObject(),
                    aOrder);
            }
            finally
            {
                Marshaller.FreeGCHandles(new GCHandle[] { pluginNameHandle });
            }
            return retval;
        }

        /// <summary>
        /// Gets a list of serial numbers of connected contactless IC readers.
        /// </summary>
        /// <param name="aSerialNumbers">
        /// Serial numbers of all present contactless IC reader devices.
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        public static ErrorCode GetConnectedScanners(ref string[] aSerialNumbers)
        {
            // The serial numbers come back as one ';'-separated string in a fixed buffer of 1024
            // characters.
            StringBuilder serialNumberBuffer = new StringBuilder(1024);
            Int32 bufferSize = serialNumberBuffer.Capacity;
            Int32 numberOfSerialNumbers = 0;
            ErrorCode retval = HighLevelAPI.GetConnectedScanners(serialNumberBuffer, bufferSize, ref numberOfSerialNumbers);
            if (ErrorCode.NO_ERROR_OCCURRED == retval)
            {
                // An empty result splits into an array holding one empty string rather than an
                // empty array. numberOfSerialNumbers is not used to size the result.
                aSerialNumbers = serialNumberBuffer.ToString().Split(';');
            }
            return retval;
        }

        /// <summary>
        /// Opens a connection to a contactless IC reader.
        /// </summary>
        /// <param name="aSerialNumber">
        /// Serial number of the contactless IC device.
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        public static ErrorCode SelectScanner(
            string aSerialNumber)
        {
            ErrorCode retval = ErrorCode.NO_ERROR_OCCURRED;

            GCHandle SerialNumberHandle = Marshaller.CreatePinnedAnsiString(aSerialNumber);
            try
            {
                retval = HighLevelAPI.SelectScanner(
                    SerialNumberHandle.AddrOfPinnedObject());
            }
            finally
            {
                Marshaller.FreeGCHandles(new GCHandle[] { SerialNumberHandle });
            }
            return retval;
        }

        /// <summary>
        /// Enables logging.
        /// </summary>
        /// <param name="aEnabled">
        /// Enables or disables logging. 
        /// Set to true to enable and false to disable logging.
        /// </param>
        /// <param name="aLogLevel">
        /// Defines the log level.
        /// </param>
        /// <param name="aLogMask">
        /// Defines the classes to log.
        /// </param>
        /// <param name="aFileName">
        /// Defines the log file.
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        public static ErrorCode EnableLogging(
            bool aEnabled,
            int aLogLevel,
            int aLogMask,
            string aFileName)
        {
            ErrorCode retval = ErrorCode.NO_ERROR_OCCURRED;

            // A null or empty file name is still pinned and passed as a pointer. How the native
            // side treats it is up to the native library.
            GCHandle fileNameHandle = Marshaller.CreatePinnedAnsiString(aFileName);
            try
            {
                retval = HighLevelAPI.EnableLogging(
                    aEnabled,
                    aLogLevel,
                    aLogMask,
                    fileNameHandle.AddrOfPinnedObject());
            }
            finally
            {
                Marshaller.FreeGCHandles(new GCHandle[] { fileNameHandle });
            }
            return retval;
        }

        /// <summary>
        /// Requests information about the last error that occured.
        /// </summary>
        /// <param name="aErrorCode">
        /// Error code.
        /// </param>
        /// <param name="aErrorMessage">
        /// Error message as a string
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        public static ErrorCode GetLastError(
            ref ErrorCode aErrorCode,
            ref string aErrorMessage)
        {
            StringBuilder msgBuffer;
            Int32 requiredBufferSize = 0;
            Int32 outBufferSize = 0;
            Boolean retryCall = false;
            ErrorCode retval = ErrorCode.NO_ERROR_OCCURRED;

            // The first pass uses a zero-capacity buffer only to learn requiredBufferSize. The
            // second pass allocates that size plus 1 for the trailing null. For example, a
            // required size of 40 leads to a capacity of 41.
            do
            {
                msgBuffer = new StringBuilder(outBufferSize);
                retryCall = false;

                retval = HighLevelAPI.GetLastError(
                    ref aErrorCode,
                    msgBuffer,
                    ref requiredBufferSize);

                if (retval == ErrorCode.NO_ERROR_OCCURRED)
                {
                    // aErrorMessage is written only on success. On any other return value the
                    // caller's string is kept.
                    aErrorMessage = msgBuffer.ToString();
                }
                else if (retval == ErrorCode.ERROR_STRING_BUFFER_TOO_SMALL)
                {
                    // A retry happens only while the buffer actually grew. If the native side
                    // still reports too small after a retry with enough room, the loop stops and
                    // returns ERROR_STRING_BUFFER_TOO_SMALL with aErrorMessage unchanged.
                    retryCall = outBufferSize < requiredBufferSize;
                    outBufferSize = requiredBufferSize + 1; // Internal size is remaining size + 1 for trailing null
                }
            } while (retryCall);
            return retval;
        }

        /// <summary>
        /// Adds a log message.
        /// </summary>
        /// <param name="aLevel">
        /// Log level.
        /// </param>
        /// <param name="aMask">
        /// Log mask.
        /// </param>
        /// <param name="aLocation">
        /// Location the message originates from.
        /// </param>
        /// <param name="aMessage">
        /// The message to use.
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        public static ErrorCode LogMessage(
            int aLevel,
            int aMask,
            string aLocation,
            string aMessage)
        {
            ErrorCode retval = ErrorCode.NO_ERROR_OCCURRED;

            GCHandle LocationHandle = Marshaller.CreatePinnedAnsiString(aLocation);
            GCHandle MessageHandle = Marshaller.CreatePinnedAnsiString(aMessage);
            try
            {
                retval = HighLevelAPI.LogMessage(
                    aLevel,
                    aMask,
                    LocationHandle.AddrOfPinnedObject(),
                    MessageHandle.AddrOfPinnedObject());
            }
            finally
            {
                Marshaller.FreeGCHandles(new GCHandle[] { LocationHandle, MessageHandle });
            }
            return retval;
        }

        /// <summary>
        /// Formatted log function.
        /// </summary>
        /// <param name="aLevel">
        /// Log level.
        /// </param>
        /// <param name="aMask">
        /// Log mask.
        /// </param>
        /// <param name="aLocation">
        /// Location the message originates from.
        /// </param>
        /// <param name="aFormat">
        /// The message format to be used
        /// </param>
        /// <param name="aValues">
        /// The values inserted into the format.
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        public static ErrorCode LogFormatted(
            int aLevel,
            int aMask,
            string aLocation,
            string aFormat,
            params object[] aValues)
        {
            // String.Format throws on a null or malformed format, or on too few values, before
            // anything is logged.
            string message = String.Format(aFormat, aValues);
            return LogMessage(aLevel, aMask, aLocation, message);
        }

        /// <summary>
        /// Gets the description of a specific error code.
        /// </summary>
        /// <param name="aErrorCode">
        /// The error code to use.
        /// </param>
        /// <param name="aErrorMessage">
        /// The error string matching the error code.
        /// </param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        public static ErrorCode GetErrorMessage(
            ErrorCode aErrorCode,
            ref string aErrorMessage)
        {
            StringBuilder msgBuffer;
            Int32 requiredBufferSize = 0;
            Int32 outBufferSize = 0;
            Boolean retryCall = false;
            ErrorCode retval = ErrorCode.NO_ERROR_OCCURRED;

            // This uses the same two-pass sizing as GetLastError: first learn the required size
            // with an empty buffer, then retry once with required size plus 1.
            do
            {
                msgBuffer = new StringBuilder(outBufferSize);
                retryCall = false;

                retval = HighLevelAPI.GetErrorMessage(
                    aErrorCode,
                    msgBuffer,
                    ref requiredBufferSize);

                if (retval == ErrorCode.NO_ERROR_OCCURRED)
                {
                    aErrorMessage = msgBuffer.ToString();
                }
                else if (retval == ErrorCode.ERROR_STRING_BUFFER_TOO_SMALL)
                {
                    // The loop ends once a retry did not enlarge the buffer, so it cannot spin on
                    // a size that never changes.
                    retryCall = outBufferSize < requiredBufferSize;
                    outBufferSize = requiredBufferSize + 1; // Internal size is remaining size + 1 for trailing null
                }
            } while (retryCall);
            return retval;
        }

        /// <summary>
        /// Call when a new document has been inserted in the document feeder
        /// </summary>
        public static void InsertDocument()
        {
            LowLevelAPI.InsertDocument();
        }

        /// <summary>
        /// Call when the document has been ejected manually from the document feeder.
        /// </summary>
        public static void EjectDocument()
        {
            LowLevelAPI.EjectDocument();
        }

        /// <summary>
        /// Clears the internal document counter e.g. when a new batch is scanned in.
        /// </summary>
        public static void ClearDocumentCounter()
        {
            LowLevelAPI.ClearDocumentCounter();
        }

        /// <summary>
        /// Gets the internal document counter
        /// </summary>
        /// <returns>
        /// Returns an integer number for the amount of documents inserted in the document feeder.
        /// </returns>
        public static int GetDocumentCount()
        {
            return LowLevelAPI.GetDocumentCount();
        }

        /// <summary>
        /// Call when the processing of the current document is done e.g. in order to 
        /// request a new document in the document feeder.
        /// </summary>
        public static void DocumentProcessingComplete()
        {
            LowLevelAPI.DocumentProcessingComplete();
        }

        /// <summary>
        /// Captures a specific image in an easy way
        /// </summary>
        /// <param name="alight">
        /// IR, UV, White, Any; Defines if the scanning process 
        /// should be performed with specific light
        /// </param>
        /// <param name="aImageFormat">Image format as a enum</param>
        /// <param name="aCompression">Compression rate for controlling size. Set to 1 for uncompressed images (e.g BMP).</param>
        /// <param name="aCropWithExistingLocate">crop the image based on the old locate.</param>
        /// <param name="aRaw">returns the raw image for the image data type.</param>
        /// <param name="aAntiGlare">removes the possible glares from holographic overlays.</param>
        /// <returns>
        /// Returns an error description.
        /// </returns>
        public static ErrorCode CaptureImage(
            DataType alight,
            ImageFormats aImageFormat,
            int aCompression,
            Boolean aCropWithExistingLocate,
            Boolean aRaw,
            Boolean aAntiGlare)
        {
            // aCompression of 1 requests an uncompressed image, as the parameter notes say.
            return HighLevelAPI.CaptureImage(alight, aImageFormat, aCompression, aCropWithExistingLocate, aRaw, aAntiGlare);
        }

        /// <summary>
        /// Parses the images from the scan directory and processes them. 
        /// This function can be used to parse the image and extract the data without using iFD camera.
        /// </summary>
        /// <param name="aDirectoryPath">Directory path</param>
        /// <param name="aSendDataFlag">flag which defines the need for sending the data to the application (true) or only to publish to web server (false).</param>
        /// <returns>Returns an error description.</returns>
        public static ErrorCode LoadAndProcessFromScanDirectory(
            string aDirectoryPath,
            Boolean aSendDataFlag)
        {
            ErrorCode retval = ErrorCode.NO_ERROR_OCCURRED;

            // The directory path is pinned only for the duration of the native call and freed
            // directly afterwards.
            GCHandle directoryPathHandle = Marshaller.CreatePinnedAnsiString(aDirectoryPath);
            try
            {
                retval = HighLevelAPI.LoadAndProcessFromScanDirectory(directoryPathHandle.AddrOfPinnedObject(), aSendDataFlag);
            }
            finally
            {
                directoryPathHandle.Free();
            }
            return retval;
        }

        /// <summary>
        /// This maps each DataType to the managed shape its bytes are converted into. Any type not
        /// listed here is returned as a raw byte array by MarshalReaderData.
        /// </summary>
        private static DataMarshalType GetDataMarshalType(DataType aDataType)
        {
            DataMarshalType retval = DataMarshalType.Unknown;

            // A port of Internal::ReaderUtils::isBinaryData

            // If the data is not stored here with a specific type, it should be this
            // default case. If we have not stored the type of the returned data, we
            // don't know how to marshal it, and we can only return the raw buffer.
            switch (aDataType)
            {
                case DataType.CD_CODELINE:
                    retval = DataMarshalType.AsciiString;
                    break;
                case DataType.CD_CODELINE_DATA:
                    retval = DataMarshalType.CodelineData;
                    break;
                case DataType.CD_CHECKSUM:
                    retval = DataMarshalType.Int32;
                    break;
                case DataType.CD_CHECKSUMEXTENDED:
                    retval = DataMarshalType.AsciiString;
                    break;
                case DataType.CD_IMAGEIR:
                    retval = DataMarshalType.RawImage;
                    break;
                case DataType.CD_IMAGEIRREAR:
                    retval = DataMarshalType.RawImage;
                    break;
                case DataType.CD_IMAGEVIS:
                    retval = DataMarshalType.RawImage;
                    break;
                case DataType.CD_IMAGEVISREAR:
                    retval = DataMarshalType.RawImage;
                    break;
                case DataType.CD_IMAGEVIS_OVD1:
                    retval = DataMarshalType.RawImage;
                    break;
                case DataType.CD_IMAGEVIS_OVD2:
                    retval = DataMarshalType.RawImage;
                    break;
                case DataType.CD_IMAGEPHOTO:
                    retval = DataMarshalType.RawImage;
                    break;
                case DataType.CD_IMAGEPHOTODATA:
                    retval = DataMarshalType.PhotoData;
                    break;
                case DataType.CD_IMAGEUV:
                    retval = DataMarshalType.RawImage;
                    break;
                case DataType.CD_IMAGEUVREAR:
                    retval = DataMarshalType.RawImage;
                    break;
                case DataType.CD_IMAGECOAXVIS:
                    retval = DataMarshalType.RawImage;
                    break;
                case DataType.CD_IMAGECOAXIR:
                    retval = DataMarshalType.RawImage;
                    break;
                case DataType.CD_IMAGEBARCODE:
                    retval = DataMarshalType.RawImage;
                    break;
                case DataType.CD_IMAGEBARCODEREAR:
                    retval = DataMarshalType.RawImage;
                    break;
                case DataType.CD_SECURITYCHECK:
                    retval = DataMarshalType.Int32;
                    break;
                case DataType.CD_SCDG1_CODELINE:
                    retval = DataMarshalType.AsciiString;
                    break;
                case DataType.CD_SCDG1_CODELINE_DATA:
                    retval = DataMarshalType.CodelineData;
                    break;
                case DataType.CD_SCDG2_PHOTO:
                case DataType.CD_SCDG6_EDL_PHOTO:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SCDG3_FINGERPRINTS:
                case DataType.CD_SCDG7_EDL_FINGERPRINTS:
                    retval = DataMarshalType.FingerprintData;
                    break;
                case DataType.CD_SCDG1_VALIDATE:
                case DataType.CD_SCDG1_VALIDATE_EID:
                case DataType.CD_SCDG2_VALIDATE_EID:
                case DataType.CD_SCDG3_VALIDATE_EID:
                case DataType.CD_SCDG4_VALIDATE_EID:
                case DataType.CD_SCDG5_VALIDATE_EID:
                case DataType.CD_SCDG6_VALIDATE_EID:
                case DataType.CD_SCDG7_VALIDATE_EID:
                case DataType.CD_SCDG8_VALIDATE_EID:
                case DataType.CD_SCDG9_VALIDATE_EID:
                case DataType.CD_SCDG10_VALIDATE_EID:
                case DataType.CD_SCDG11_VALIDATE_EID:
                case DataType.CD_SCDG12_VALIDATE_EID:
                case DataType.CD_SCDG13_VALIDATE_EID:
                case DataType.CD_SCDG14_VALIDATE_EID:
                case DataType.CD_SCDG15_VALIDATE_EID:
                case DataType.CD_SCDG16_VALIDATE_EID:
                case DataType.CD_SCDG17_VALIDATE_EID:
                case DataType.CD_SCDG18_VALIDATE_EID:
                case DataType.CD_SCDG19_VALIDATE_EID:
                case DataType.CD_SCDG20_VALIDATE_EID:
                case DataType.CD_SCDG21_VALIDATE_EID:
                case DataType.CD_SCDG22_VALIDATE_EID:
                case DataType.CD_SCDG1_VALIDATE_EDL:
                case DataType.CD_SCDG2_VALIDATE_EDL:
                case DataType.CD_SCDG3_VALIDATE_EDL:
                case DataType.CD_SCDG4_VALIDATE_EDL:
                case DataType.CD_SCDG5_VALIDATE_EDL:
                case DataType.CD_SCDG6_VALIDATE_EDL:
                case DataType.CD_SCDG7_VALIDATE_EDL:
                case DataType.CD_SCDG8_VALIDATE_EDL:
                case DataType.CD_SCDG9_VALIDATE_EDL:
                case DataType.CD_SCDG10_VALIDATE_EDL:
                case DataType.CD_SCDG11_VALIDATE_EDL:
                case DataType.CD_SCDG12_VALIDATE_EDL:
                case DataType.CD_SCDG13_VALIDATE_EDL:
                case DataType.CD_SCDG14_VALIDATE_EDL:
                    retval = DataMarshalType.ValidationCode;
                    break;
                case DataType.CD_SCDG2_VALIDATE:
                    retval = DataMarshalType.ValidationCode;
                    break;
                case DataType.CD_SCDG3_VALIDATE:
                    retval = DataMarshalType.ValidationCode;
                    break;
                case DataType.CD_SCDG4_VALIDATE:
                    retval = DataMarshalType.ValidationCode;
                    break;
                case DataType.CD_SCDG5_VALIDATE:
                    retval = DataMarshalType.ValidationCode;
                    break;
                case DataType.CD_SCDG6_VALIDATE:
                    retval = DataMarshalType.ValidationCode;
                    break;
                case DataType.CD_SCDG7_VALIDATE:
                    retval = DataMarshalType.ValidationCode;
                    break;
                case DataType.CD_SCDG8_VALIDATE:
                    retval = DataMarshalType.ValidationCode;
                    break;
                case DataType.CD_SCDG9_VALIDATE:
                    retval = DataMarshalType.ValidationCode;
                    break;
                case DataType.CD_SCDG10_VALIDATE:
                    retval = DataMarshalType.ValidationCode;
                    break;
                case DataType.CD_SCDG11_VALIDATE:
                    retval = DataMarshalType.ValidationCode;
                    break;
                case DataType.CD_SCDG12_VALIDATE:
                    retval = DataMarshalType.ValidationCode;
                    break;
                case DataType.CD_SCDG13_VALIDATE:
                    retval = DataMarshalType.ValidationCode;
                    break;
                case DataType.CD_SCDG14_VALIDATE:
                    retval = DataMarshalType.ValidationCode;
                    break;
                case DataType.CD_SCDG15_VALIDATE:
                    retval = DataMarshalType.ValidationCode;
                    break;
                case DataType.CD_SCDG16_VALIDATE:
                    retval = DataMarshalType.ValidationCode;
                    break;
                case DataType.CD_SCSIGNEDATTRS_VALIDATE:
                case DataType.CD_SCSIGNATURE_VALIDATE:
                case DataType.CD_SCSIGNEDATTRS_VALIDATE_CARD_SECURITY_FILE:
                case DataType.CD_SCSIGNEDATTRS_VALIDATE_CHIP_SECURITY_FILE:
                case DataType.CD_SCSIGNATURE_VALIDATE_CARD_SECURITY_FILE:
                case DataType.CD_SCSIGNATURE_VALIDATE_CHIP_SECURITY_FILE:
                    retval = DataMarshalType.ValidationCode;
                    break;
                case DataType.CD_SCAIRBAUD:
                    retval = DataMarshalType.AsciiString;
                    break;
                case DataType.CD_SCCHIPID:
                    retval = DataMarshalType.AsciiString;
                    break;
                case DataType.CD_SCEF_COM_FILE:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SCEF_SOD_FILE:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SCDG1_FILE:
                case DataType.CD_SCDG1_FILE_EID:
                case DataType.CD_SCDG2_FILE_EID:
                case DataType.CD_SCDG3_FILE_EID:
                case DataType.CD_SCDG4_FILE_EID:
                case DataType.CD_SCDG5_FILE_EID:
                case DataType.CD_SCDG6_FILE_EID:
                case DataType.CD_SCDG7_FILE_EID:
                case DataType.CD_SCDG8_FILE_EID:
                case DataType.CD_SCDG9_FILE_EID:
                case DataType.CD_SCDG10_FILE_EID:
                case DataType.CD_SCDG11_FILE_EID:
                case DataType.CD_SCDG12_FILE_EID:
                case DataType.CD_SCDG13_FILE_EID:
                case DataType.CD_SCDG14_FILE_EID:
                case DataType.CD_SCDG15_FILE_EID:
                case DataType.CD_SCDG16_FILE_EID:
                case DataType.CD_SCDG17_FILE_EID:
                case DataType.CD_SCDG18_FILE_EID:
                case DataType.CD_SCDG19_FILE_EID:
                case DataType.CD_SCDG20_FILE_EID:
                case DataType.CD_SCDG21_FILE_EID:
                case DataType.CD_SCDG22_FILE_EID:
                case DataType.CD_SCDG1_FILE_EDL:
                case DataType.CD_SCDG2_FILE_EDL:
                case DataType.CD_SCDG3_FILE_EDL:
                case DataType.CD_SCDG4_FILE_EDL:
                case DataType.CD_SCDG5_FILE_EDL:
                case DataType.CD_SCDG6_FILE_EDL:
                case DataType.CD_SCDG7_FILE_EDL:
                case DataType.CD_SCDG8_FILE_EDL:
                case DataType.CD_SCDG9_FILE_EDL:
                case DataType.CD_SCDG10_FILE_EDL:
                case DataType.CD_SCDG11_FILE_EDL:
                case DataType.CD_SCDG12_FILE_EDL:
                case DataType.CD_SCDG13_FILE_EDL:
                case DataType.CD_SCDG14_FILE_EDL:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SCDG2_FILE:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SCDG3_FILE:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SCDG4_FILE:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SCDG5_FILE:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SCDG6_FILE:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SCDG7_FILE:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SCDG8_FILE:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SCDG9_FILE:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SCDG10_FILE:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SCDG11_FILE:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SCDG12_FILE:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SCDG13_FILE:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SCDG14_FILE:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SCDG15_FILE:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SCDG16_FILE:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SCEF_CVCA_FILE:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SCBAC_STATUS:
                    retval = DataMarshalType.TriState;
                    break;
                case DataType.CD_BACKEY_CORRECTION:
                    retval = DataMarshalType.AsciiStringBuilder;
                    break;
                case DataType.CD_ACTIVE_AUTHENTICATION:
                    retval = DataMarshalType.TriState;
                    break;
                case DataType.CD_VALIDATE_DOC_SIGNER_CERT:
                    retval = DataMarshalType.ValidationCode;
                    break;
                case DataType.CD_SCTERMINAL_AUTHENTICATION_STATUS:
                    retval = DataMarshalType.TriState;
                    break;
                case DataType.CD_SCCHIP_AUTHENTICATION_STATUS:
                    retval = DataMarshalType.TriState;
                    break;
                case DataType.CD_SCCROSSCHECK_EFCOM_EFSOD:
                    retval = DataMarshalType.ValidationCode;
                    break;
                case DataType.CD_PASSIVE_AUTHENTICATION:
                    retval = DataMarshalType.ValidationCode;
                    break;
                case DataType.CD_SAC_STATUS:
                    retval = DataMarshalType.TriState;
                    break;
                case DataType.CD_SCEF_CARD_ACCESS_FILE:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SCEF_CHIP_SECURITY_FILE:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SCEF_CARD_SECURITY_FILE:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_EFCOM_DG_MAP:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_EFSOD_HASH_MAP:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_DOC_SIGNER_CERT:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SWIPE_MSR_DATA:
                    retval = DataMarshalType.MsrData;
                    break;
                case DataType.CD_AAMVA_DATA:
                case DataType.CD_SWIPE_AAMVA_DATA:
                    retval = DataMarshalType.AAMVAData;
                    break;
                case DataType.CD_UHF_TAGID:
                    retval = DataMarshalType.UHFTagID;
                    break;
                case DataType.CD_UHF_MEMORY:
                    retval = DataMarshalType.UHFMemoryData;
                    break;
                case DataType.CD_QAINFO:
                    retval = DataMarshalType.QAMeasurements;
                    break;
                case DataType.CD_READ_PROGRESS:
                    retval = DataMarshalType.Float;
                    break;
                case DataType.CD_SCDG1_EID_DOCUMENT_TYPE:
                case DataType.CD_SCDG4_EID_GIVEN_NAMES:
                case DataType.CD_SCDG5_EID_FAMILY_NAMES:
                case DataType.CD_SCDG6_EID_NOM_DE_PLUME:
                case DataType.CD_SCDG7_EID_ACADEMIC_TITLE:
                case DataType.CD_SCDG8_EID_DATE_OF_BIRTH:
                case DataType.CD_SCDG10_EID_NATIONALITY:
                case DataType.CD_SCDG11_EID_SEX:
                case DataType.CD_SCDG13_EID_BIRTH_NAME:
                case DataType.CD_SCDG19_EID_RESIDENCE_PERMIT_1:
                case DataType.CD_SCDG20_EID_RESIDENCE_PERMIT_2:
                    retval = DataMarshalType.AsciiString;
                    break;
                case DataType.CD_SCDG12_EID_OPTIONAL_DATA_R:
                case DataType.CD_SCDG14_EID_WRITTEN_SIGNATURE:
                case DataType.CD_SCDG18_EID_MUNICIPALITY_ID:
                case DataType.CD_SCDG21_EID_OPTIONAL_DATA_RW:
                    retval = DataMarshalType.BinaryData;
                    break;
                case DataType.CD_SCDG2_EID_ISSUING_ENTITY:
                    retval = DataMarshalType.EIDASIssuingEntity;
                    break;
                case DataType.CD_SCDG3_EID_VALIDITY_PERIOD:
                    retval = DataMarshalType.EIDASValidityPeriod;
                    break;
                case DataType.CD_SCDG9_EID_PLACE_OF_BIRTH:
                    retval = DataMarshalType.EIDASGeneralPlace;
                    break;
                case DataType.CD_SCDG17_EID_PLACE_OF_RESIDENCE:
                    retval = DataMarshalType.EIDASPlaceOfResidence;
                    break;
                case DataType.CD_SCDG1_EDL_DATA:
                    retval = DataMarshalType.EDLDataGroup1Data;
                    break;
                case DataType.CD_INSPECTION:
                    retval = DataMarshalType.InspectionData;
                    break;
                default:
                    // Any DataType value at or above 0x10000000 is treated as plugin data.
                    // Anything else that is not listed is Unknown and is returned as raw bytes.
                    retval = ((int)aDataType >= 0x10000000) ? DataMarshalType.PluginData : DataMarshalType.Unknown;
                    break;
            }
            return retval;
        }

        /// <summary>
        /// This turns a native buffer of aDataLength bytes into the managed object for aDataType.
        /// Callers must keep aDataPtr valid until this returns. GetData frees its buffer right
        /// after, and the callback buffer belongs to the native side.
        /// </summary>
        private static object MarshalReaderData(
            DataType aDataType,
            Int32 aDataLength,
            IntPtr aDataPtr)
        {
            // A port of Internal::ReaderUtils::setLengthAndCoordinateOrigin + Internal::ReaderUtils::MarshalReaderData
            object retval = null;
            switch (GetDataMarshalType(aDataType))
            {
                case DataMarshalType.AsciiString:
                    retval = Marshaller.PtrToAsciiString(aDataPtr, aDataLength);
                    break;
                case DataMarshalType.Int32:
                    retval = Marshaller.PtrToInt32(aDataPtr, aDataLength);
                    break;
                case DataMarshalType.Float:
                    retval = Marshaller.PtrToFloat(aDataPtr, aDataLength);
                    break;
                case DataMarshalType.RawImage:
                    retval = Marshaller.PtrToBitmap(aDataPtr, aDataLength);
                    break;
                case DataMarshalType.BinaryData:
                    retval = Marshaller.PtrToByteArray(aDataPtr, aDataLength);
                    break;
                case DataMarshalType.FingerprintData:
                    retval = Marshaller.PtrToFingerprintData(aDataPtr, aDataLength);
                    break;
                case DataMarshalType.EIDASIssuingEntity:
                    // The struct-shaped types are read by layout alone, so aDataLength is not used
                    // for them. The native buffer must hold at least one full struct.
                    retval = (EIDASIssuingEntity)Marshaller.PtrToGenericStruct(aDataPtr, typeof(EIDASIssuingEntity));
                    break;
                case DataMarshalType.EIDASValidityPeriod:
                    retval = (EIDASValidityPeriod)Marshaller.PtrToGenericStruct(aDataPtr, typeof(EIDASValidityPeriod));
                    break;
                case DataMarshalType.EIDASGeneralPlace:
                    retval = (EIDASGeneralPlace)Marshaller.PtrToGenericStruct(aDataPtr, typeof(EIDASGeneralPlace));
                    break;
                case DataMarshalType.EIDASPlaceOfResidence:
                    retval = (EIDASPlaceOfResidence)Marshaller.PtrToGenericStruct(aDataPtr, typeof(EIDASPlaceOfResidence));
                    break;
                case DataMarshalType.EDLDataGroup1Data:
                    retval = (EDLDataGroup1Data)Marshaller.PtrToGenericStruct(aDataPtr, typeof(EDLDataGroup1Data));
                    break;
                case DataMarshalType.InspectionData:
                    retval = (AuthInspectionData)Marshaller.PtrToGenericStruct(aDataPtr, typeof(AuthInspectionData));
                    break;
                case DataMarshalType.PluginData:
                    retval = Marshaller.PtrToPluginData(aDataPtr, aDataLength);
                    break;
                case DataMarshalType.ValidationCode:
                    retval = Marshaller.PtrToValidationCode(aDataPtr, aDataLength);
                    break;
                case DataMarshalType.TriState:
                    retval = Marshaller.PtrToTriState(aDataPtr, aDataLength);
                    break;
                case DataMarshalType.AsciiStringBuilder:
                    retval = Marshaller.PtrToAsciiStringBuilder(aDataPtr, aDataLength);
                    break;
                case DataMarshalType.CodelineData:
                    retval = Marshaller.PtrToCodelineData(aDataPtr, aDataLength);
                    break;
                case DataMarshalType.PhotoData:
                    retval = Marshaller.PtrToPhotoData(aDataPtr, aDataLength);
                    break;
                case DataMarshalType.MsrData:
                    retval = Marshaller.PtrToMsrData(aDataPtr, aDataLength);
                    break;
                case DataMarshalType.SwipeBarcodeData:
                    retval = Marshaller.PtrToMsrData(aDataPtr, aDataLength);
                    break;
                case DataMarshalType.AAMVAData:
                    retval = Marshaller.PtrToAAMVAData(aDataPtr, aDataLength);
                    break;
                case DataMarshalType.UHFTagID:
                    retval = Marshaller.PtrToUHFTagIDData(aDataPtr, aDataLength);
                    break;
                case DataMarshalType.UHFMemoryData:
                    retval = Marshaller.PtrToUHFTagMemoryData(aDataPtr, aDataLength);
                    break;
                case DataMarshalType.QAMeasurements:
                    retval = Marshaller.PtrToQaCodelineMeasurements(aDataPtr, aDataLength);
                    break;
                case DataMarshalType.Unknown:
                // Unknown and any unmapped marshal type fall back to a copy of the raw bytes, so
                // the caller always gets either an object or null, never an exception from missing
                // mapping.
                default:
                    retval = Marshaller.PtrToByteArray(aDataPtr, aDataLength);
                    break;
            }
            return retval;
        }

        /// <summary>
        /// This is called from the native layer for every data item while a document is read. It
        /// does nothing when no consumer data callback is set.
        /// </summary>
        private static void MarshalledDataCallback(
                IntPtr aParam,
                DataType aDataType,
                int aDataLen,
                IntPtr aDataPtr)
        {
            if (realDataCallback != null)
            {
                object result = MarshalReaderData(aDataType, aDataLen, aDataPtr);
                realDataCallback(aDataType, result);

                // Only CD_BACKEY_CORRECTION maps to AsciiStringBuilder, so this branch is the one
                // data type whose content the consumer may edit inside the callback. The edited
                // text is written back into the native buffer that was handed in.
                if (result is StringBuilder)
                {
                    // marshal the changed Stringbuilder back to the original code
                    StringBuilder sb = (StringBuilder)result;
                    // The edited text is encoded with code page 1252 before it is copied back, so
                    // characters outside that code page do not reach the native side unchanged.
                    byte[] marshalData = Encoding.GetEncoding(1252).GetBytes(sb.ToString());
                    Marshal.Copy(marshalData, 0, aDataPtr, marshalData.Length);
                    // A zero byte ends the text only when the edited text is shorter than the
                    // native buffer length aDataLen. For example, 20 bytes written into a 44-byte
                    // buffer get a zero byte at offset 20.
                    if (marshalData.Length < aDataLen) // mark the end of the string
                    {
                        Marshal.WriteByte(aDataPtr, marshalData.Length, 0x00);
                    }
                }
            }
        }

        /// <summary>
        /// This only forwards the event when a consumer callback is set. Events raised before
        /// Initialise, or after Shutdown, are dropped.
        /// </summary>
        private static void MarshalledEventCallback(
            IntPtr aParam,
            EventCode aEventType)
        {
            if (realEventCallback != null)
            {
                realEventCallback(aEventType);
            }
        }

        /// <summary>
        /// Errors raised while no consumer error callback is set are dropped.
        /// </summary>
        private static void MarshalledErrorCallback(
            ErrorCode aErrorCode,
            string aErrorMsg)
        {
            if (realErrorCallback != null)
            {
                realErrorCallback(aErrorCode, aErrorMsg);
            }
        }

        /// <summary>
        /// Warnings are forwarded only after SetWarningCallback has stored a consumer callback.
        /// </summary>
        private static void MarshalledWarningCallback(
            WarningCode aWarningCode,
            string aWarningMsg)
        {
            if (realWarningCallback != null)
            {
                realWarningCallback(aWarningCode, aWarningMsg);
            }
        }

        /// <summary>
        /// Returning false tells the native side that no certificate was supplied, which is also
        /// the result when no consumer callback is set.
        /// </summary>
        private static Boolean MarshalledCertificateCallback(
            IntPtr aParam,
            IntPtr aCertIdentifier,
            Int32 aCertIdentifierLen,
            CertType aCertType,
            IntPtr aCertBuffer,
            ref Int32 aCertBufferLen)
        {
            Boolean retval = false;
            if (realCertificateCallback != null)
            {
                byte[] certBufferByteArray = null;
                // The certificate identifier is copied into a managed array before the consumer
                // sees it, so the consumer never touches native memory.
                byte[] certIdentifierArray = Marshaller.PtrToByteArray(aCertIdentifier, aCertIdentifierLen);
                retval = realCertificateCallback(certIdentifierArray, aCertType, out certBufferByteArray);

                // Only copy to native memory if everything is OK.
                if (retval == true
                    && aCertBuffer != IntPtr.Zero
                    && certBufferByteArray != null
                    && certBufferByteArray.Length <= aCertBufferLen)
                {
                    Marshal.Copy(certBufferByteArray, 0, aCertBuffer, certBufferByteArray.Length);
                }
                // The native side always learns the certificate's real length, even when nothing
                // was copied, so it can retry with a larger buffer. For example, a 256-byte buffer
                // and a 300-byte certificate copy nothing, return false and set aCertBufferLen to
                // 300.
                if (certBufferByteArray != null)
                {
                    if (retval)
                    {
                        // Success is reported only if the bytes fitted into the buffer. Otherwise
                        // the call returns false even though the consumer returned true.
                        retval = aCertBufferLen >= certBufferByteArray.Length;
                    }
                    aCertBufferLen = certBufferByteArray.Length;
                }
            }
            return retval;
        }

        /// <summary>
        /// Both the data to sign and the certificate are copied into managed arrays before the
        /// consumer callback runs.
        /// </summary>
        private static Boolean MarshalledSignRequestCallback(
            IntPtr aParam,
            IntPtr aBufferToSign,
            Int32 aBufferToSignLen,
            IntPtr aCertificateBuffer,
            Int32 aCertificateBufferLen,
            CertType aCertType,
            IntPtr aSignature,
            ref Int32 aSignatureLen)
        {
            Boolean retval = false;
            if (realSignRequestCallback != null)
            {
                byte[] bufferToSignByteArray = Marshaller.PtrToByteArray(aBufferToSign, aBufferToSignLen);
                byte[] certificateByteArray = Marshaller.PtrToByteArray(aCertificateBuffer, aCertificateBufferLen);
                byte[] signatureByteArray = null;
                retval = realSignRequestCallback(bufferToSignByteArray, certificateByteArray, aCertType, out signatureByteArray);

                // Only copy to native memory if everything is OK.
                if (retval == true
                    && aSignature != IntPtr.Zero
                    && signatureByteArray != null 
                    && signatureByteArray.Length <= aSignatureLen)
                {
                    Marshal.Copy(signatureByteArray, 0, aSignature, signatureByteArray.Length);
                }
                // aSignatureLen is always overwritten with the real signature length when one was
                // produced, so a too-small buffer yields false plus the size that is needed.
                if (signatureByteArray != null)
                {
                    if (retval)
                    {
                        retval = aSignatureLen >= signatureByteArray.Length;
                    }
                    aSignatureLen = signatureByteArray.Length;
                }
            }
            return retval;
        }

        private static void MarshalledMrzCorrectionCallback(
            IntPtr aParam,
            IntPtr aMrzLine1,
            IntPtr aMrzLine2,
            IntPtr aMrzLine3,
            Int32 aLineCount)
        {
            if (realMrzCorrectionCallback != null)
            {
                // Marshal.PtrToStringAnsi returns null for IntPtr.Zero, so lines that the native
                // side did not supply reach the consumer as null.
                string userMrz1 = Marshal.PtrToStringAnsi(aMrzLine1);
                string userMrz2 = Marshal.PtrToStringAnsi(aMrzLine2);
                string userMrz3 = Marshal.PtrToStringAnsi(aMrzLine3);
                realMrzCorrectionCallback(ref userMrz1, ref userMrz2, ref userMrz3, aLineCount);

                // Copy back the string paramters to the pointers that is the exported function parameters. [out] - semantics.
                Marshaller.CopyStringToPtrAsAscii(userMrz1, aMrzLine1, 0);
                if (aMrzLine2 != IntPtr.Zero)
                {
                    Marshaller.CopyStringToPtrAsAscii(userMrz2, aMrzLine2, 0);
                }
                if (aMrzLine3 != IntPtr.Zero)
                {
                    Marshaller.CopyStringToPtrAsAscii(userMrz3, aMrzLine3, 0);
                }
            }
        }

        /// <summary>
        /// The password structs are passed by reference straight through, so changes the consumer
        /// makes reach the native side directly. With no consumer callback the result is false.
        /// </summary>
        private static Boolean MarshalledRFPasswordCallback(
            IntPtr aParam,
            Int32 aSequenceNum,
            ref RFAccessControlPasswords aPasswordsInOut,
            AllowedPasswordMethods aAllowedPasswordMethods,
            ref AccessControlPasswordMethod aPasswordMethodOut,
            ref Boolean aChipRemovedFromFieldOut)
        {
            Boolean retval = false;
            if (realRFPasswordCallback != null)
            {
                retval = realRFPasswordCallback(ref aPasswordsInOut,
                                                   aAllowedPasswordMethods,
                                                   ref aPasswordMethodOut,
                                                   ref aChipRemovedFromFieldOut);
            }
            return retval;
        }

        /// <summary>
        /// With no consumer callback this returns false for every plugin name.
        /// </summary>
        private static Boolean MarshalledSkipPluginCallback(IntPtr aParam, string aPluginName)
        {
            Boolean retval = false;
            if (realSkipPluginCallback != null)
            {
                retval = realSkipPluginCallback(aPluginName);
            }
            return retval;
        }
    }
}
