/*
 * Exposes the RF module operations of LowLevelAPI as static C# methods, together with the enums
 * and the fixed-layout password struct that callers use with them. Each method forwards its
 * arguments to one matching LowLevelAPI call and returns that call's ErrorCode, bool or count
 * unchanged. Before the call, an optional typed callback is widened to MulticastDelegate, with
 * null staying null. An optional WaitHandle becomes its raw OS handle or IntPtr.Zero. Strings and
 * byte arrays are pinned so an address can be passed, and they are unpinned in a finally block.
 * SendAPDU is the only method that reshapes an output: it resizes the response array to the length
 * LowLevelAPI reports.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Threading;
using TORRADOR.Readers.FullPage;
using TORRADOR.Readers.FullPage.LowLevel;
using TORRADOR.Readers.Interop;
using DataDelegate = TORRADOR.Readers.FullPage.LowLevel.DataDelegate;
using EventDelegate = TORRADOR.Readers.FullPage.LowLevel.EventDelegate;
using RFPasswordDelegate = TORRADOR.Readers.FullPage.RFPasswordDelegate;
using CertificateDelegate = TORRADOR.Readers.FullPage.CertificateDelegate;

namespace TORRADOR.Readers.Modules
{
    /// <summary>
    /// The class has no fields, so any reader state lives behind LowLevelAPI. Every ErrorCode
    /// method starts from NO_ERROR_OCCURRED and then overwrites it with the call's result, so that
    /// initial value is never what is returned. In calls taking aBlocking, aParam and aSequenceNum,
    /// those three values are passed through without being read here.
    /// </summary>
    public class RF
    {
        /// <summary>
        /// Marshalled inline with no padding because of Pack = 1. Each ByValTStr field is a fixed
        /// character array of SizeConst elements embedded in the struct. With the default ANSI
        /// character set that comes to 200 + 40 + 40 + 40 + 10 = 330 bytes. A longer string is cut
        /// so that the terminating null still fits: a 12-character card access number keeps only
        /// its first 9 characters. Field order and sizes are the layout the receiving side reads,
        /// so changing them changes what it sees.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct RFAccessControlPasswords
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 200)]
            public string puFullMRZ;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
            public string puDocNumber;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
            public string puDateOfBirth;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
            public string puDateOfExpiry;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string puCardAccessNumber;
        }

        /// <summary>
        /// Only the first member has an explicit value, so each item's number is its position.
        /// EF_COM is 0, EF_SOD is 1, DGn is n + 1 (DG1 is 2 and DG16 is 17), EF_CVCA is 18 and
        /// NUM_RF_ITEMS is 19. Inserting a member shifts every later number. GetFile,
        /// ValidateDataGroup and DecodeDataGroup pass these numbers on as they are.
        /// </summary>
        public enum RFItem
        {
            /// <summary>
            /// EF_COM data structure
            /// </summary>
            RFID_EF_COM = 0,
            /// <summary>
            /// EF_SOD data structure
            /// </summary>
            RFID_EF_SOD,
            /// <summary>
            /// DG1 (mandatory) data structure
            /// </summary>
            RFID_DG1,
            /// <summary>
            /// DG2 (mandatory) data structure
            /// </summary>
            RFID_DG2,
            /// <summary>
            /// DG3 data structure
            /// </summary>
            RFID_DG3,
            /// <summary>
            /// DG4 data structure
            /// </summary>
            RFID_DG4,
            /// <summary>
            /// DG5 data structure
            /// </summary>
            RFID_DG5,
            /// <summary>
            /// DG6 (mandatory) data structure
            /// </summary>
            RFID_DG6,
            /// <summary>
            /// DG7 data structure
            /// </summary>
            RFID_DG7,
            /// <summary>
            /// DG8 data structure
            /// </summary>
            RFID_DG8,
            /// <summary>
            /// DG9 data structure
            /// </summary>
            RFID_DG9,
            /// <summary>
            /// DG10 data structure
            /// </summary>
            RFID_DG10,
            /// <summary>
            /// DG11 data structure
            /// </summary>
            RFID_DG11,
            /// <summary>
            /// DG12 data structure
            /// </summary>
            RFID_DG12,
            /// <summary>
            /// DG13 data structure
            /// </summary>
            RFID_DG13,
            /// <summary>
            /// DG14 data structure
            /// </summary>
            RFID_DG14,
            /// <summary>
            /// DG15 data structure
            /// </summary>
            RFID_DG15,
            /// <summary>
            /// DG16 data structure
            /// </summary>
            RFID_DG16,
            /// <summary>
            /// EF_CVCA Features data structure
            /// </summary>
            RFID_EF_CVCA,
            /// <summary>
            /// Not a real data item, but just to allow us to count 
            /// the data items
            /// </summary>
            NUM_RF_ITEMS
        }

        /// <summary>
        /// This is decided by the application.
        /// The application may try to support multiple modes and then
        /// store any that are successful in the following variable.
        /// </summary>
        public enum RF_APPLICATION_MODE
        {
            /// <summary>
            /// The values are distinct powers of two, so several modes fit in one value with
            /// bitwise OR. For example, EPASSPORT | EDL = 1 | 4 = 5. The enum has no [Flags]
            /// attribute, so ToString on such a combination prints 5 rather than member names.
            /// </summary>
            EPASSPORT = 1,
            EID = 2,
            EDL = 4,
            IDL = 8
        };

        public enum AntennaMode
        {
            /// <summary>
            /// Only AM_SINGLE is numbered explicitly; the rest follow in order as 1 to 5, so
            /// AM_DUAL_USE_LAST_FOUND_FIRST is 5. Open and WaitForOpen hand the chosen member to
            /// LowLevelAPI unchanged.
            /// </summary>
            AM_SINGLE = 0,          // For seedPod and handheld
            AM_DUAL_USE_DATA_PAGE,  // For ePod, detect on data page
            // then non-data page
            AM_DUAL_USE_NON_DATA_PAGE,
            AM_DUAL_USE_DATA_PAGE_THEN_NON_DATA_PAGE,
            AM_DUAL_USE_NON_DATA_PAGE_THEN_DATA_PAGE,
            AM_DUAL_USE_LAST_FOUND_FIRST,   // Dual mode: only use one at a 
            // time, start with first, stick with successful reader until chip 
            // is removed
        };

        public enum AccessControlPasswordMethod
        {
            /// <summary>
            /// Numbered 0, 1 and 2 in declaration order, so default(AccessControlPasswordMethod) is
            /// PASSWORD_MRZ_REQUIRED_FIELDS_ONLY.
            /// </summary>
            PASSWORD_MRZ_REQUIRED_FIELDS_ONLY = 0,
            PASSWORD_MRZ,
            PASSWORD_CAN
        };

        /*** All the possible keys that are available */
        public enum AllowedPasswordMethods
        {
            /// <summary>
            /// Every value is fixed explicitly from 0 to 4, so reordering the members would not
            /// change their numbers. A zero-initialised field reads as ALLOWED_METHOD_MRZ.
            /// </summary>
            ALLOWED_METHOD_MRZ = 0,
            ALLOWED_METHOD_MRZ_CAN = 1, /* WARNING: THIS SHOULD NOT BE USED */
            ALLOWED_METHOD_PIN = 2,
            ALLOWED_METHOD_PIN_CAN = 3,
            ALLOWED_METHOD_PIN_CAN_PUK = 4
        }

        public enum ExternalCertMode
        {
            /// <summary>
            /// Numbering starts at 1 and ends at 4. Zero names no member, so an uninitialised
            /// ExternalCertMode field holds a value that matches none of these cases.
            /// </summary>
            ECM_CERT_FILE_STORE = 1,
            ECM_CERT_CALLBACK,
            ECM_SIGN_REQUEST,
            ECM_USE_3M_ISS
        };

        public enum DocSignerCertMode
        {
            /// <summary>
            /// Runs from 1 to 5. As with ExternalCertMode, the default value 0 is not a member.
            /// </summary>
            DSCM_ON_CHIP_ONLY = 1,
            DSCM_EXTERNAL_ONLY = 2,
            DSCM_ON_CHIP_THEN_EXTERNAL,
            DSCM_EXTERNAL_THEN_ON_CHIP,
            DSCM_USE_3M_ISS
        };

        /// <summary>
        /// Not performed is -1 and invalid is 0, so default(ValidationCode), as found in a new
        /// struct or array, reads as RFID_VC_INVALID rather than RFID_VC_NOT_PERFORMED. The
        /// remaining members follow as 1 to 4, with RFID_VC_NO_CSC_LOADED at 4.
        /// </summary>
        public enum ValidationCode
        {
            /// <summary>
            /// Validation not performed
            /// </summary>
            RFID_VC_NOT_PERFORMED = -1,
            /// <summary>
            /// Failed validation
            /// </summary>
            RFID_VC_INVALID = 0,
            /// <summary>
            /// Passport is valid
            /// </summary>
            RFID_VC_VALID,
            /// <summary>
            /// All Seems Fine but Revoked Certificate Used
            /// </summary>
            RFID_VC_VALID_WITH_REVOKED_CERT,
            /// <summary>
            /// Validation failed as no DSC loaded
            /// </summary>
            RFID_VC_NO_DSC_LOADED,
            /// <summary>
            /// Validation failed as no CSC loaded
            /// </summary>
            RFID_VC_NO_CSC_LOADED
        }

        /// <summary>
        /// Counts from CT_INVALID = 0 up to CT_AT_CERT = 8, so a zero-initialised value reads as
        /// CT_INVALID.
        /// </summary>
        public enum CertType
        {

            CT_INVALID = 0,
            CT_DOC_SIGNER_CERT,
            CT_COUNTRY_SIGNER_CERT,
            CT_CERTIFICATE_REVOCATION_LIST,
            CT_CVCA_CERT,
            CT_DV_CERT,
            CT_IS_CERT,
            CT_IS_PRIVATE_KEY,
            CT_AT_CERT,
        };

        /// <summary>
        /// The following values are supported for readers and should match 
        /// ePassport API
        /// </summary>
        public enum TORRADORReaderTerminalType
        {
            /// <summary>
            /// INSPECTION_SYSTEM is 0, AUTHENTICATION_TERMINAL is 1 and SIGNATURE_TERMINAL is 2.
            /// Adding a member anywhere but the end would renumber the ones after it.
            /// </summary>
            INSPECTION_SYSTEM = 0,
            AUTHENTICATION_TERMINAL,
            SIGNATURE_TERMINAL
        }

        /// <summary>
        /// Failure, not performed and success are -1, 0 and 1. A zero-initialised TriState
        /// therefore means not performed, and the sign alone separates failure from success.
        /// </summary>
        public enum TriState
        {
            TS_FAILURE = -1,
            TS_NOT_PERFORMED = 0,
            TS_SUCCESS = 1
        };

        /// <summary>
        /// Makes one RFInitialise call carrying the settings, both optional callbacks, both flags
        /// and aParam. aSettings is passed by ref from this method's own parameter, so the call
        /// cannot reassign the caller's variable.
        /// </summary>
        public static ErrorCode Initialise(RFIDSettings aSettings,
            BacDelegate aBacStringCallback,
            DataDelegate aRFProgressCallback,
            bool aMRZDataRequiredFieldsOnly,
            bool aStartSuspended,
            IntPtr aParam)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            MulticastDelegate bacDelegate = null, rfProgressDelegate = null;

            // Only the static type changes: the same delegate instance is stored as
            // MulticastDelegate, and a null callback leaves the local null.
            if (aBacStringCallback != null)
            {
                bacDelegate = aBacStringCallback;
            }

            if (aRFProgressCallback != null)
            {
                rfProgressDelegate = aRFProgressCallback;
            }

            errorCode = LowLevelAPI.RFInitialise(ref aSettings, bacDelegate, rfProgressDelegate, aMRZDataRequiredFieldsOnly, aStartSuspended, aParam);

            return errorCode;
        }

        /// <summary>
        /// Passes the typed RFPasswordDelegate straight to LowLevelAPI without widening it to
        /// MulticastDelegate and without a null check.
        /// </summary>
        public static ErrorCode SetRFPasswordCallback(RFPasswordDelegate passwordCallback)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            errorCode = LowLevelAPI.RFSetRFPasswordCallback(passwordCallback);

            return errorCode;
        }

        /// <summary>
        /// Same shape as SetRFPasswordCallback, but for the certificate callback.
        /// </summary>
        public static ErrorCode SetCertificateCallback(CertificateDelegate certCallback)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            errorCode = LowLevelAPI.RFSetCertificateCallback(certCallback);

            return errorCode;
        }

        /// <summary>
        /// Forwards to RFShutdown and returns its code; this class holds nothing of its own to
        /// release.
        /// </summary>
        public static ErrorCode Shutdown()
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            errorCode = LowLevelAPI.RFShutdown();

            return errorCode;
        }

        /// <summary>
        /// Takes no arguments; the queue it acts on is held entirely behind LowLevelAPI.
        /// </summary>
        public static ErrorCode CancelQueue()
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            errorCode = LowLevelAPI.RFCancelQueue();

            return errorCode;
        }

        public static ErrorCode Abort()
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            errorCode = LowLevelAPI.RFAbort();

            return errorCode;
        }

        /// <summary>
        /// Reads the answer from LowLevelAPI on every call; nothing is cached here, so the result
        /// reflects the lower layer's current state.
        /// </summary>
        public static bool IsInitialised()
        {
            return LowLevelAPI.IsRFInitialised();
        }

        public static bool IsSuspended()
        {
            return LowLevelAPI.IsRFSuspended();
        }

        /// <summary>
        /// Resume and Suspend forward to LowLevelAPI with no arguments. IsSuspended queries the
        /// same layer, so it reads the live state whether it is called before or after them.
        /// </summary>
        public static ErrorCode Resume()
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            errorCode = LowLevelAPI.RFResume();

            return errorCode;
        }

        public static ErrorCode Suspend()
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            errorCode = LowLevelAPI.RFSuspend();

            return errorCode;
        }

        public static bool IsActive()
        {
            return LowLevelAPI.IsRFActive();
        }

        /// <summary>
        /// The count comes straight from LowLevelAPI. The aReaderIndex taken by GetReaderInfo,
        /// Open, WaitForOpen and WaitForRemoval is not checked against it here.
        /// </summary>
        public static int GetReaderCount()
        {
            return LowLevelAPI.RFGetReaderCount();
        }

        /// <summary>
        /// Forwards aReaderIndex together with the converted callback and event. Any result is
        /// delivered however RFGetReaderInfo chooses, since this method reads nothing back.
        /// </summary>
        public static ErrorCode GetReaderInfo(bool aBlocking, int aReaderIndex, DataDelegate aDataCallback, IntPtr aParam, int aSequenceNum, WaitHandle aEvent)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            MulticastDelegate callbackDelegate;
            IntPtr eventPointer;

            callbackDelegate = null;
            if (aDataCallback != null)
            {
                callbackDelegate = aDataCallback;
            }

            eventPointer = IntPtr.Zero;
            if (aEvent != null)
            {
                // DangerousGetHandle returns the raw OS handle without adding a reference to the
                // SafeWaitHandle. aEvent must therefore stay undisposed for as long as LowLevelAPI
                // may use that handle. With no event, IntPtr.Zero is passed.
                eventPointer = aEvent.SafeWaitHandle.DangerousGetHandle();
            }

            errorCode = LowLevelAPI.RFGetReaderInfo(aBlocking, aReaderIndex, callbackDelegate, aParam, aSequenceNum, eventPointer);

            return errorCode;
        }

        /// <summary>
        /// The struct is forwarded by ref, so any write RFUpdateSettings makes lands in the
        /// caller's variable.
        /// </summary>
        public static ErrorCode UpdateSettings(ref RFProcessSettings aSettings)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            errorCode = LowLevelAPI.RFUpdateSettings(ref aSettings);

            return errorCode;
        }

        /// <summary>
        /// Performs the usual callback and event conversion, then pins a buffer built from
        /// aBacString so its address can go to RFOpen. The antenna mode, APDU attempts, baud rate,
        /// LDS flag and reader index pass through unchanged.
        /// </summary>
        public static ErrorCode Open(bool aBlocking, string aBacString, AntennaMode
            aAntennaMode, int aMaxAPDUAttempts, int aDefaultChipBaudRate,
            bool aSelectLDSApplication, EventDelegate aChipOpenedCallback,
            IntPtr aParam, WaitHandle aEvent, int aReaderIndex)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            MulticastDelegate callbackDelegate;
            IntPtr eventPointer;

            callbackDelegate = null;
            if (aChipOpenedCallback != null)
            {
                callbackDelegate = aChipOpenedCallback;
            }

            eventPointer = IntPtr.Zero;
            if (aEvent != null)
            {
                eventPointer = aEvent.SafeWaitHandle.DangerousGetHandle();
            }

            // The GCHandle keeps the buffer at a fixed address until it is freed, so
            // AddrOfPinnedObject stays valid for the whole RFOpen call.
            GCHandle pinnedHandle = Marshaller.CreatePinnedAnsiString(aBacString);

            try
            {
                errorCode = LowLevelAPI.RFOpen(aBlocking,
                    pinnedHandle.AddrOfPinnedObject(),
                    aAntennaMode, aMaxAPDUAttempts,
                    aDefaultChipBaudRate,
                    aSelectLDSApplication,
                    callbackDelegate, aParam, eventPointer, aReaderIndex
                    );
            }
            finally
            {
                // Released in finally, so the pin ends whether RFOpen returns or throws; the
                // address is therefore good only for the duration of the call.
                Marshaller.FreeGCHandles(new GCHandle[] { pinnedHandle });
            }
            return errorCode;
        }

        /// <summary>
        /// Same conversion and pinning as Open, with aTimeoutMillisecs inserted between
        /// aSelectLDSApplication and the callback. Several arguments are plain ints, so the
        /// argument order must match RFWaitForOpen position by position, because a swap would still
        /// compile.
        /// </summary>
        public static ErrorCode WaitForOpen(bool aBlocking, string aBacString, AntennaMode
            aAntennaMode, int aMaxAPDUAttempts, int aDefaultChipBaudRate,
            bool aSelectLDSApplication, int aTimeoutMillisecs,
            EventDelegate aChipOpenedCallback,
            IntPtr aParam, WaitHandle aEvent, int aReaderIndex)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            MulticastDelegate callbackDelegate;
            IntPtr eventPointer;

            callbackDelegate = null;
            if (aChipOpenedCallback != null)
            {
                callbackDelegate = aChipOpenedCallback;
            }

            eventPointer = IntPtr.Zero;
            if (aEvent != null)
            {
                eventPointer = aEvent.SafeWaitHandle.DangerousGetHandle();
            }

            GCHandle pinnedHandle = Marshaller.CreatePinnedAnsiString(aBacString);

            try
            {
                errorCode = LowLevelAPI.RFWaitForOpen(aBlocking,
                    pinnedHandle.AddrOfPinnedObject(),
                    aAntennaMode, aMaxAPDUAttempts,
                    aDefaultChipBaudRate,
                    aSelectLDSApplication,
                    aTimeoutMillisecs,
                    callbackDelegate, aParam, eventPointer, aReaderIndex
                    );
            }
            finally
            {
                // As in Open, the pinned buffer is released here whatever RFWaitForOpen does.
                Marshaller.FreeGCHandles(new GCHandle[] { pinnedHandle });
            }
            return errorCode;
        }

        /// <summary>
        /// No string is pinned here; only the callback and event are converted before
        /// RFWaitForRemoval receives the timeout and reader index.
        /// </summary>
        public static ErrorCode WaitForRemoval(bool aBlocking, int aTimeoutMillisecs,
            EventDelegate aChipRemovedCallback, IntPtr aParam,
            WaitHandle aEvent, int aReaderIndex)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            MulticastDelegate callbackDelegate;
            IntPtr eventPointer;

            callbackDelegate = null;
            if (aChipRemovedCallback != null)
            {
                callbackDelegate = aChipRemovedCallback;
            }

            eventPointer = IntPtr.Zero;
            if (aEvent != null)
            {
                eventPointer = aEvent.SafeWaitHandle.DangerousGetHandle();
            }

            errorCode = LowLevelAPI.RFWaitForRemoval(aBlocking, aTimeoutMillisecs,
                callbackDelegate, aParam, eventPointer, aReaderIndex
                );

            return errorCode;
        }

        /// <summary>
        /// aItem goes down as its RFItem number; for example, RFID_DG2 is sent as 3. NUM_RF_ITEMS
        /// is a count rather than a file and is not rejected here.
        /// </summary>
        public static ErrorCode GetFile(bool aBlocking, RFItem aItem,
            DataDelegate aDataCallback, IntPtr aParam,
            int aSequenceNum, WaitHandle aEvent)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            MulticastDelegate callbackDelegate;
            IntPtr eventPointer;

            callbackDelegate = null;
            if (aDataCallback != null)
            {
                callbackDelegate = aDataCallback;
            }

            eventPointer = IntPtr.Zero;
            if (aEvent != null)
            {
                eventPointer = aEvent.SafeWaitHandle.DangerousGetHandle();
            }

            errorCode = LowLevelAPI.RFGetFile(aBlocking, aItem, callbackDelegate,
                aParam, aSequenceNum, eventPointer);

            return errorCode;
        }

        /// <summary>
        /// Identical in shape to GetFile; only the LowLevelAPI entry point differs.
        /// </summary>
        public static ErrorCode ValidateDataGroup(bool aBlocking, RFItem aItem,
            DataDelegate aDataCallback, IntPtr aParam,
            int aSequenceNum, WaitHandle aEvent)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            MulticastDelegate callbackDelegate;
            IntPtr eventPointer;

            callbackDelegate = null;
            if (aDataCallback != null)
            {
                callbackDelegate = aDataCallback;
            }

            eventPointer = IntPtr.Zero;
            if (aEvent != null)
            {
                eventPointer = aEvent.SafeWaitHandle.DangerousGetHandle();
            }

            errorCode = LowLevelAPI.RFValidateDataGroup(aBlocking, aItem,
                callbackDelegate, aParam, aSequenceNum, eventPointer);

            return errorCode;
        }

        /// <summary>
        /// Also matches GetFile's shape, but calls RFDecodeDataGroup.
        /// </summary>
        public static ErrorCode DecodeDataGroup(bool aBlocking, RFItem aItem,
            DataDelegate aDataCallback, IntPtr aParam,
            int aSequenceNum, WaitHandle aEvent)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            MulticastDelegate callbackDelegate;
            IntPtr eventPointer;

            callbackDelegate = null;
            if (aDataCallback != null)
            {
                callbackDelegate = aDataCallback;
            }

            eventPointer = IntPtr.Zero;
            if (aEvent != null)
            {
                eventPointer = aEvent.SafeWaitHandle.DangerousGetHandle();
            }

            errorCode = LowLevelAPI.RFDecodeDataGroup(aBlocking, aItem,
                callbackDelegate, aParam, aSequenceNum, eventPointer);

            return errorCode;
        }

        /// <summary>
        /// Takes no RFItem, so the signature check is not tied to one data group by this wrapper.
        /// </summary>
        public static ErrorCode ValidateSignature(bool aBlocking,
            DataDelegate aDataCallback, IntPtr aParam,
            int aSequenceNum, WaitHandle aEvent)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            MulticastDelegate callbackDelegate;
            IntPtr eventPointer;

            callbackDelegate = null;
            if (aDataCallback != null)
            {
                callbackDelegate = aDataCallback;
            }

            eventPointer = IntPtr.Zero;
            if (aEvent != null)
            {
                eventPointer = aEvent.SafeWaitHandle.DangerousGetHandle();
            }

            errorCode = LowLevelAPI.RFValidateSignature(aBlocking,
                callbackDelegate, aParam, aSequenceNum, eventPointer);

            return errorCode;
        }

        /// <summary>
        /// Same arguments as ValidateSignature, forwarded to RFValidateSignedAttributes.
        /// </summary>
        public static ErrorCode ValidateSignedAttributes(bool aBlocking,
            DataDelegate aDataCallback, IntPtr aParam,
            int aSequenceNum, WaitHandle aEvent)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            MulticastDelegate callbackDelegate;
            IntPtr eventPointer;

            callbackDelegate = null;
            if (aDataCallback != null)
            {
                callbackDelegate = aDataCallback;
            }

            eventPointer = IntPtr.Zero;
            if (aEvent != null)
            {
                eventPointer = aEvent.SafeWaitHandle.DangerousGetHandle();
            }

            errorCode = LowLevelAPI.RFValidateSignedAttributes(aBlocking,
                callbackDelegate, aParam, aSequenceNum, eventPointer);

            return errorCode;
        }

        /// <summary>
        /// This and the following query methods take the same five arguments and differ only in the
        /// LowLevelAPI call they forward to.
        /// </summary>
        public static ErrorCode GetAirBaudRate(bool aBlocking,
            DataDelegate aDataCallback, IntPtr aParam, int aSequenceNum,
            WaitHandle aEvent)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            MulticastDelegate callbackDelegate;
            IntPtr eventPointer;

            callbackDelegate = null;
            if (aDataCallback != null)
            {
                callbackDelegate = aDataCallback;
            }

            eventPointer = IntPtr.Zero;
            if (aEvent != null)
            {
                eventPointer = aEvent.SafeWaitHandle.DangerousGetHandle();
            }

            errorCode = LowLevelAPI.RFGetAirBaudRate(aBlocking, callbackDelegate,
                aParam, aSequenceNum, eventPointer);

            return errorCode;
        }

        /// <summary>
        /// The entry point called is RFGetBACStatus, with that capitalisation.
        /// </summary>
        public static ErrorCode GetBacStatus(bool aBlocking,
            DataDelegate aDataCallback, IntPtr aParam, int aSequenceNum,
            WaitHandle aEvent)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            MulticastDelegate callbackDelegate;
            IntPtr eventPointer;

            callbackDelegate = null;
            if (aDataCallback != null)
            {
                callbackDelegate = aDataCallback;
            }

            eventPointer = IntPtr.Zero;
            if (aEvent != null)
            {
                eventPointer = aEvent.SafeWaitHandle.DangerousGetHandle();
            }

            errorCode = LowLevelAPI.RFGetBACStatus(aBlocking, callbackDelegate,
                aParam, aSequenceNum, eventPointer);

            return errorCode;
        }

        public static ErrorCode GetChipId(bool aBlocking, DataDelegate aDataCallback,
            IntPtr aParam, int aSequenceNum, WaitHandle aEvent)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            MulticastDelegate callbackDelegate;
            IntPtr eventPointer;

            callbackDelegate = null;
            if (aDataCallback != null)
            {
                callbackDelegate = aDataCallback;
            }

            eventPointer = IntPtr.Zero;
            if (aEvent != null)
            {
                eventPointer = aEvent.SafeWaitHandle.DangerousGetHandle();
            }

            errorCode = LowLevelAPI.RFGetChipId(aBlocking, callbackDelegate, aParam,
                aSequenceNum, eventPointer);

            return errorCode;
        }

        /// <summary>
        /// Takes no arguments and passes back RFResetPassport's code.
        /// </summary>
        public static ErrorCode ResetPassport()
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            errorCode = LowLevelAPI.RFResetPassport();

            return errorCode;
        }
        /// <summary>
        /// Sends the bytes in aAPDU and returns the reply in aResponseBuffer, which the caller must
        /// allocate with room for it. Unlike the asynchronous-style calls, it always passes true
        /// for blocking and takes no callback, aParam or sequence number.
        /// </summary>
        public static ErrorCode SendAPDU(byte[] aAPDU, ref byte[] aResponseBuffer,
            WaitHandle aEvent)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            IntPtr eventPointer;

            eventPointer = IntPtr.Zero;
            if (aEvent != null)
            {
                eventPointer = aEvent.SafeWaitHandle.DangerousGetHandle();
            }

            // size goes in as the buffer's capacity and is passed by ref, so RFSendAPDU can
            // replace it with the reply length. A null aResponseBuffer throws here, before
            // anything is sent.
            int size = aResponseBuffer.Length;

            // Both arrays are pinned so their addresses stay fixed during the call. aAPDU.Length
            // is passed separately as the command length.
            GCHandle aAPDUPinned = GCHandle.Alloc(aAPDU, GCHandleType.Pinned);
            GCHandle aResponsePinned = GCHandle.Alloc(aResponseBuffer, GCHandleType.Pinned);

            try
            {
                errorCode = LowLevelAPI.RFSendAPDU(true, aAPDUPinned.AddrOfPinnedObject(),
                    aAPDU.Length, aResponsePinned.AddrOfPinnedObject(), ref size,
                    eventPointer);
            }
            finally
            {
                Marshaller.FreeGCHandles(new GCHandle[] { aAPDUPinned, aResponsePinned });
            }

            // Runs after the pins are freed and whatever errorCode is, but not if the call threw.
            // Array.Resize replaces the array when the size differs and keeps the leading bytes.
            // For example, a 258-byte buffer with a returned size of 2 leaves a 2-byte array; a
            // larger size would pad with zeros.
            Array.Resize<byte>(ref aResponseBuffer, size);

            return errorCode;
        }

        /// <summary>
        /// Same five-argument pattern; the outcome arrives only through whatever
        /// RFCheckActiveAuthentication does with the callback and event.
        /// </summary>
        public static ErrorCode CheckActiveAuthentication(bool aBlocking, DataDelegate aDataCallback,
            IntPtr aParam, int aSequenceNum, WaitHandle aEvent)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            MulticastDelegate callbackDelegate;
            IntPtr eventPointer;

            callbackDelegate = null;
            if (aDataCallback != null)
            {
                callbackDelegate = aDataCallback;
            }

            eventPointer = IntPtr.Zero;
            if (aEvent != null)
            {
                eventPointer = aEvent.SafeWaitHandle.DangerousGetHandle();
            }

            errorCode = LowLevelAPI.RFCheckActiveAuthentication(aBlocking, callbackDelegate,
                aParam, aSequenceNum, eventPointer);

            return errorCode;
        }

        /// <summary>
        /// Forwards to RFValidateDocSignerCert; which certificate source is used is not chosen
        /// here.
        /// </summary>
        public static ErrorCode ValidateDocSignerCert(bool aBlocking, DataDelegate aDataCallback,
            IntPtr aParam, int aSequenceNum, WaitHandle aEvent)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            MulticastDelegate callbackDelegate;
            IntPtr eventPointer;

            callbackDelegate = null;
            if (aDataCallback != null)
            {
                callbackDelegate = aDataCallback;
            }

            eventPointer = IntPtr.Zero;
            if (aEvent != null)
            {
                eventPointer = aEvent.SafeWaitHandle.DangerousGetHandle();
            }

            errorCode = LowLevelAPI.RFValidateDocSignerCert(aBlocking, callbackDelegate,
                aParam, aSequenceNum, eventPointer);

            return errorCode;
        }

        /// <summary>
        /// These timing and byte-count queries convert their arguments exactly as GetChipId does.
        /// </summary>
        public static ErrorCode GetChipApduTime(bool aBlocking, DataDelegate aDataCallback,
            IntPtr aParam, int aSequenceNum, WaitHandle aEvent)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            MulticastDelegate callbackDelegate;
            IntPtr eventPointer;

            callbackDelegate = null;
            if (aDataCallback != null)
            {
                callbackDelegate = aDataCallback;
            }

            eventPointer = IntPtr.Zero;
            if (aEvent != null)
            {
                eventPointer = aEvent.SafeWaitHandle.DangerousGetHandle();
            }

            errorCode = LowLevelAPI.RFGetChipApduTime(aBlocking, callbackDelegate,
                aParam, aSequenceNum, eventPointer);

            return errorCode;
        }

        public static ErrorCode GetChipBytesRead(bool aBlocking, DataDelegate aDataCallback,
            IntPtr aParam, int aSequenceNum, WaitHandle aEvent)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            MulticastDelegate callbackDelegate;
            IntPtr eventPointer;

            callbackDelegate = null;
            if (aDataCallback != null)
            {
                callbackDelegate = aDataCallback;
            }

            eventPointer = IntPtr.Zero;
            if (aEvent != null)
            {
                eventPointer = aEvent.SafeWaitHandle.DangerousGetHandle();
            }

            errorCode = LowLevelAPI.RFGetChipBytesRead(aBlocking, callbackDelegate,
                aParam, aSequenceNum, eventPointer);

            return errorCode;
        }

        /// <summary>
        /// Chip and terminal authentication status are fetched by separate calls with identical
        /// arguments.
        /// </summary>
        public static ErrorCode GetChipAuthenticationStatus(bool aBlocking, DataDelegate aDataCallback,
            IntPtr aParam, int aSequenceNum, WaitHandle aEvent)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            MulticastDelegate callbackDelegate;
            IntPtr eventPointer;

            callbackDelegate = null;
            if (aDataCallback != null)
            {
                callbackDelegate = aDataCallback;
            }

            eventPointer = IntPtr.Zero;
            if (aEvent != null)
            {
                eventPointer = aEvent.SafeWaitHandle.DangerousGetHandle();
            }

            errorCode = LowLevelAPI.RFGetChipAuthenticationStatus(aBlocking, callbackDelegate,
                aParam, aSequenceNum, eventPointer);

            return errorCode;
        }

        public static ErrorCode GetTerminalAuthenticationStatus(bool aBlocking,
            DataDelegate aDataCallback, IntPtr aParam, int aSequenceNum,
            WaitHandle aEvent)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            MulticastDelegate callbackDelegate;
            IntPtr eventPointer;

            callbackDelegate = null;
            if (aDataCallback != null)
            {
                callbackDelegate = aDataCallback;
            }

            eventPointer = IntPtr.Zero;
            if (aEvent != null)
            {
                eventPointer = aEvent.SafeWaitHandle.DangerousGetHandle();
            }

            errorCode = LowLevelAPI.RFGetTerminalAuthenticationStatus(aBlocking,
                callbackDelegate, aParam, aSequenceNum, eventPointer);

            return errorCode;
        }

        /// <summary>
        /// The parameter is MulticastDelegate, so any delegate type is accepted; this method checks
        /// no signature. Null is passed on as null.
        /// </summary>
        public static ErrorCode SetSignRequestCallback(MulticastDelegate aSignRequestCallback)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            MulticastDelegate callbackDelegate;
            callbackDelegate = null;
            if (aSignRequestCallback != null)
            {
                callbackDelegate = aSignRequestCallback;
            }

            errorCode = LowLevelAPI.RFSetSignRequestCallback(callbackDelegate);

            return errorCode;
        }

        /// <summary>
        /// Takes an EventDelegate rather than a DataDelegate and has no sequence number; the event
        /// conversion matches the other calls.
        /// </summary>
        public static ErrorCode PowerOff(bool aBlocking, EventDelegate aEventCallback, IntPtr aParam, WaitHandle aEvent)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            MulticastDelegate callbackDelegate;
            IntPtr eventPointer;

            callbackDelegate = null;
            if (aEventCallback != null)
            {
                callbackDelegate = aEventCallback;
            }

            eventPointer = IntPtr.Zero;
            if (aEvent != null)
            {
                eventPointer = aEvent.SafeWaitHandle.DangerousGetHandle();
            }
            errorCode = LowLevelAPI.RFPowerOff(aBlocking, callbackDelegate, aParam, eventPointer);

            return errorCode;
        }
    }
}
