/*
 * Wraps a native swipe-reader module behind static methods: settings structs are passed by
 * reference to the low-level API, and device commands pass straight through. Data and event
 * notifications from native code go to two static marshalling handlers, which forward them to the
 * client delegates held in static fields. Initialise fills those fields and Shutdown clears them,
 * so the handlers forward only between the two calls. For data, the native sequence number is both
 * the SwipeItem reported to the client and the key that picks which struct decoder turns the
 * native pointer into a managed object.
 */
using System;
using TORRADOR.Readers.FullPage;
using TORRADOR.Readers.Interop;
using System.Runtime.InteropServices;
using LowLevel = TORRADOR.Readers.FullPage.LowLevel;

namespace TORRADOR.Readers.Modules
{
	public class Swipe
	{
		/// <summary>
		/// ASCII control byte values for framing in the serial protocols.
		/// </summary>
		public class ByteConstants
		{
			public const byte SOH = 0x01;
			public const byte STX = 0x02;
			public const byte ETX = 0x03;
			public const byte LF = 0x0A;
			public const byte CR = 0x0D;
			public const byte DLE = 0x10;
			public const byte ACK = 0x06;
			public const byte NACK = 0x15;
		}

		public class CuteProtocolByteConstants
		{
			public const byte SOD1 = 0x0E; // (start of Doc1) ASCII SO
			public const byte EOD1 = 0x0F; // (end of Doc1) ASCII Shift In (SI)
			public const byte SOD2 = 0x1C; // (start of Doc2) ASCII FS
			public const byte EOD2 = 0x1D; // (end of Doc2) ASCII GS
		}

		/// <summary>
		/// Values count up from 0, so NUM_DEVICE_TYPES is 6 and equals the number of entries before
		/// it; as an int-backed enum each field of this type is marshalled as 4 bytes.
		/// </summary>
		public enum DeviceType
		{
			NO_DEVICE = 0,
			RTE670X_FAMILY,
			MAGTEK_MSR,
			TORRADOR_CR_SERIES,
			MSDT_TORRADOR_CR100_KBD,
			IDTECH_MSR,
			NUM_DEVICE_TYPES
		};

		public enum ConnectionType
		{
			UNKNOWN = 0,
			SERIAL,
			USB_VIRTUAL_COM,
			USB_HID,
			BT_SERIAL,
			NUM_CONNECTION_TYPES
		};

		public enum StopBitType
		{
			ONE,
			ONE_POINT_FIVE,
			TWO
		};

		public enum ParityType
		{
			NONE,
			ODD,
			EVEN,
			MARK,
			SPACE
		};

		/// <summary>
		/// A native sequence number is cast straight to this enum, so the order must match the
		/// native numbering: WHOLE_DATA is 0, MSR_DATA is 3, RTE_DATA is 9, SWIPE_AAMVA_DATA is 14
		/// and NUM_SWIPE_ITEMS is 15.
		/// </summary>
		public enum SwipeItem
		{
			WHOLE_DATA,
			MESSAGE_CONTENT,
			OCR_CODELINE,
			MSR_DATA,
			SWIPE_BARCODE_PDF417,
			SWIPE_BARCODE_1D_128,
			SWIPE_BARCODE_1D_3_OF_9,
			ATB_DATA,
			RTE_QA_DATA,
			RTE_DATA,
			MUSE_DATA,
			CUTE_DATA,
			MAGMSR_DATA,
			TECS_DATA,
			SWIPE_AAMVA_DATA,
			NUM_SWIPE_ITEMS
		};

		/// <summary>
		/// Members carry ASCII character codes, for example DATA is 'D' (0x44), but are still
		/// stored as 4-byte ints when marshalled inside a struct.
		/// </summary>
		public enum RTEProtocolMessageType
		{
			COMMAND = 'C',
			DATA = 'D',
			UNSOLICITED_DATA = 'U',
			ERROR_RESPONSE = 'E'
		}

		public enum RTEProtocolDevice
		{
			DEVICE = '0',
			ATB = 'A',
			MSR = 'C',
			OCR = 'O',
			SERIAL = '1',
			SMARTCARD = 'S',
			RESERVED = '!',
			/// <summary>
			/// 0xFFFF lies outside the ASCII codes used by the other members.
			/// </summary>
			UNKNOWN = 0xFFFF
		}

		public enum RTEProtocolTrackValue
		{
			NONE = '\0',
			DEVICE_DEFAULT = '0',
			/// <summary>
			/// Implicit members follow '0', so TRACK_ONE is '1' (0x31) up to TRACK_FOUR at '4'
			/// (0x34).
			/// </summary>
			TRACK_ONE,
			TRACK_TWO,
			TRACK_THREE,
			TRACK_FOUR,
			ALL_TRACKS = 'A'
		}

		public enum RTEProtocolLEDStatus
		{
			OFF = '0',
			RED = 'R',
			AMBER = 'A',
			GREEN = 'G'
		}

		public enum RTEProtocolLEDOperation
		{
			NONE = '\0',
			ON = 'O',
			BLINK = 'B'
		}

		public enum RTEProtocolBuzzerTone
		{
			PLAIN = 'O',
			WARBLE = 'W'
		}

		public enum MagtekMsrProtocolCardType
		{
			ISO_ABA = 0,
			AAMVA,
			CADL,
			BLANK,
			OTHER,
			UNDETERMINED,
			NONE,
			JIS_TYPE_2
		}

		public enum MuseProtocolDevice
		{
			ATB = 'A',
			MSR = 'C',
			OCR = 'O',
			UNKNOWN = 0xFFFF
		}

		public enum CuteProtocolDevice
		{
			ATB = 'A',
			MSR = 'C',
			OCR = 'O',
			UNKNOWN = 0xFFFF
		}

		public enum TecsProtocolDevice
		{
			ATB = 'A',
			MSR = 'C',
			OCR = 'O',
			UNKNOWN = 0xFFFF
		}

		/// <summary>
		/// Pack = 1 removes all padding, so the one-byte RebootOnFailedConnection is followed
		/// directly by the UInt32 fields; the field order and sizes must match the native struct
		/// exactly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct HardwareSettings
		{
			public DeviceType DeviceType;
			public byte RebootOnFailedConnection;
			public UInt32 RebootRetryAttempts;
			public UInt32 RebootWaitTimeout;
			public UInt32 RecoverWaitTimeout;
			public ConnectionType ConnectionType;
			public byte USBAutoDetect;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct ConnectionSettings
		{
			public UInt32 PortNumber;
			public UInt32 BaudRate;
			public UInt32 ByteSize;
			public ParityType Parity;
			public StopBitType StopBits;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct ProtocolSettings_RTE
		{
			public byte UseBCC;
			public byte AutoSendEnableDevice;
		}

		/// <summary>
		/// ProtocolName is an inline 260-element buffer; the interop marshaller rejects an embedded
		/// array whose length differs from SizeConst, so callers must allocate exactly 260
		/// elements.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct ProtocolSettings
		{
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
			public char[] ProtocolName;
			public UInt32 CommandTimeout;
			public ProtocolSettings_RTE RTE;
			public Int32 SendMagTrackErrors;
			public Int32 SendMagStartEndEvents;
		}

		/// <summary>
		/// The four parts are embedded inline, one after another, forming the single block passed
		/// to native initialisation and settings updates.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct SwipeSettings
		{
			public HardwareSettings Hardware;
			public ConnectionSettings Connection;
			public ProtocolSettings Protocol;
			public SwipeDataToSend puDataToSend;
		}

		/// <summary>
		/// Each block is an inline 1024-character buffer; ByValTStr truncates longer strings to
		/// leave room for the terminator. Four tracks of three blocks in AtbData give 12 buffers.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct AtbTrackData
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
			public string Block1;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
			public string Block2;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
			public string Block3;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct AtbData
		{
			public AtbTrackData Track1;
			public AtbTrackData Track2;
			public AtbTrackData Track3;
			public AtbTrackData Track4;
		}

		/// <summary>
		/// Static fields keep the handler delegates reachable for as long as native code may call
		/// them through the function pointers it was given.
		/// </summary>
		private static TORRADOR.Readers.FullPage.LowLevel.DataDelegate internalDataCallback = MarshalledDataCallback;
		private static TORRADOR.Readers.Interop.EventDelegate internalEventCallback = MarshalledEventCallback;
		/// <summary>
		/// Client callbacks read by the marshalling handlers; null means notifications of that kind
		/// are dropped.
		/// </summary>
		private static DataDelegate realDataCallback = null;
		private static TORRADOR.Readers.FullPage.EventDelegate realEventCallback = null;

		public delegate void DataDelegate(SwipeItem aDataItem, Object aData);

		/// <summary>
		/// Client callbacks are stored before the native call, so the handlers can forward anything
		/// that arrives from then on. A native handler is passed only when the matching client
		/// callback is non-null; otherwise native code receives null for that callback.
		/// </summary>
		public static ErrorCode Initialise(SwipeSettings aSwipeSettings, DataDelegate aDataCallback, TORRADOR.Readers.FullPage.EventDelegate aEventCallback)
		{
			realDataCallback = aDataCallback;
			realEventCallback = aEventCallback;

			MulticastDelegate dataDelegate = null;
			MulticastDelegate eventDelegate = null;

			if (realDataCallback != null)
			{
				dataDelegate = internalDataCallback;
			}
			if (realEventCallback != null)
			{
				eventDelegate = internalEventCallback;
			}

			// aSwipeSettings is a by-value copy, so anything the native side writes through this
			// ref never reaches the caller's struct.
			ErrorCode result = LowLevelAPI.SwipeInitialise(ref aSwipeSettings, dataDelegate, eventDelegate, IntPtr.Zero);
			if (result == ErrorCode.NO_ERROR_OCCURRED)
			{
				// After a successful init the native error-code count must equal 199 and the
				// event-code count must equal the managed EventCode member count. On a mismatch
				// the result becomes ERROR_MISMATCH_IN_AN_ENUM even though native initialisation
				// succeeded, and the module is not shut down here.
				if (!Marshaller.CheckEnumCount(LowLevelAPI.GetErrorCodeCount(), 199, "ErrorCode") ||
					!Marshaller.CheckEnumCount(LowLevelAPI.GetEventCodeCount(), Enum.GetValues(typeof(TORRADOR.Readers.FullPage.EventCode)).Length, "EventCode"))
				{
					result = ErrorCode.ERROR_MISMATCH_IN_AN_ENUM;
				}
			}

			return result;
		}

		/// <summary>
		/// Callbacks are cleared before the native shutdown, so any notification arriving
		/// afterwards is dropped by the handlers.
		/// </summary>
		public static ErrorCode Shutdown()
		{
			realDataCallback = null;
			realEventCallback = null;
			return LowLevelAPI.SwipeShutdown();
		}

		public static bool IsInitialised()
		{
			return LowLevelAPI.IsSwipeInitialised();
		}

		/// <summary>
		/// Only the settings change; the registered callbacks stay as they were.
		/// </summary>
		public static ErrorCode UpdateSettings(SwipeSettings aNewSettings)
		{
			return LowLevelAPI.SwipeUpdateSettings(ref aNewSettings);
		}

		public static ErrorCode RTE_EnableDevice(RTEProtocolDevice aDevice)
		{
			return LowLevelAPI.SwipeRTE_EnableDevice(aDevice);
		}

		public static ErrorCode RTE_DisableDevice(RTEProtocolDevice aDevice)
		{
			return LowLevelAPI.SwipeRTE_DisableDevice(aDevice);
		}

		public static ErrorCode RTE_Inquire(RTEProtocolDevice aDevice, RTEProtocolTrackValue aTracks)
		{
			return LowLevelAPI.SwipeRTE_Inquire(aDevice, aTracks);
		}

		public static ErrorCode RTE_OperateLED(RTEProtocolDevice aDevice, RTEProtocolLEDStatus aStatus, RTEProtocolLEDOperation aOperation)
		{
			return LowLevelAPI.SwipeRTE_OperateLED(aDevice, aStatus, aOperation);
		}

		public static ErrorCode RTE_OperateBuzzer(RTEProtocolBuzzerTone aTone, UInt32 aTime)
		{
			return LowLevelAPI.SwipeRTE_OperateBuzzer(aTone, aTime);
		}

		public static ErrorCode RTE_ResetDevice(RTEProtocolDevice aDevice)
		{
			return LowLevelAPI.SwipeRTE_ResetDevice(aDevice);
		}

		#region Callback Handler

		/// <summary>
		/// aParam is ignored. The cast to SwipeItem has no range check, so a sequence number such
		/// as 20 reaches the client as an undefined enum value.
		/// </summary>
		static void MarshalledDataCallback(IntPtr aParam, Int32 aSequenceNum, DataFormat aDataType, Int32 aDataLen, IntPtr aDataPtr)
		{
			// If client hasn't registered a data callback, do nothing
			if (realDataCallback != null)
			{
				// Marshal data
				Object data = null;
				// DF_STRUCT payloads need the sequence number to choose a struct decoder; every
				// other format is decoded from the format and length alone.
				if (aDataType == DataFormat.DF_STRUCT)
				{
					// Struct type - more interpretation required
					data = MarshalStructToObject(aSequenceNum, aDataLen, aDataPtr);
				}
				else
				{
					// Ordinary type - unmarshal without further ado
					data = Marshaller.PtrToManagedObject(aDataType, aDataLen, aDataPtr);
				}

				// Make client callback
				SwipeItem dataItem = (SwipeItem)(aSequenceNum);
				realDataCallback(dataItem, data);
			}
		}

		/// <summary>
		/// aParam is ignored and the event code is passed through unchanged.
		/// </summary>
		static void MarshalledEventCallback(IntPtr aParam, TORRADOR.Readers.FullPage.EventCode aEventType)
		{
			// If client hasn't registered an event callback, do nothing
			if (realEventCallback != null)
			{
				// Don't need to marshal an enum
				realEventCallback(aEventType);
			}
		}

		// Swipe can return several different types of structure through its callback
		static Object MarshalStructToObject(Int32 aSequenceNum, Int32 aDataLen, IntPtr aDataPtr)
		{
			// Items with no case, such as WHOLE_DATA and MESSAGE_CONTENT, or unknown numbers,
			// return null, and the client is then called with null data.
			Object retval = null;

			// For example, sequence number 3 casts to MSR_DATA and is decoded by PtrToMsrData.
			switch ((SwipeItem)aSequenceNum)
			{
				case SwipeItem.OCR_CODELINE:
				{
					retval = Marshaller.PtrToCodelineData(aDataPtr, aDataLen);
					break;
				}

				case SwipeItem.MSR_DATA:
				{
					retval = Marshaller.PtrToMsrData(aDataPtr, aDataLen);
					break;
				}

				case SwipeItem.ATB_DATA:
				{
					retval = Marshaller.PtrToAtbData(aDataPtr, aDataLen);
					break;
				}

				case SwipeItem.RTE_QA_DATA:
				{
					retval = Marshaller.PtrToRTEQAData(aDataPtr, aDataLen);
					break;
				}

				case SwipeItem.RTE_DATA:
				{
					retval = Marshaller.PtrToRTESwipeData(aDataPtr, aDataLen);
					break;
				}

				case SwipeItem.MUSE_DATA:
				{
					retval = Marshaller.PtrToMuseSwipeData(aDataPtr, aDataLen);
					break;
				}

				case SwipeItem.CUTE_DATA:
				{
					retval = Marshaller.PtrToCuteSwipeData(aDataPtr, aDataLen);
					break;
				}

				case SwipeItem.MAGMSR_DATA:
				{
					retval = Marshaller.PtrToMagtekMsrSwipeData(aDataPtr, aDataLen);
					break;
				}

				case SwipeItem.TECS_DATA:
				{
					retval = Marshaller.PtrToTecsSwipeData(aDataPtr, aDataLen);
					break;
				}

				case SwipeItem.SWIPE_BARCODE_PDF417:
				{
					retval = Marshaller.PtrToSwipeBarcodePDF417Data(aDataPtr, aDataLen);
					break;
				}

				case SwipeItem.SWIPE_BARCODE_1D_128:
				{
					retval = Marshaller.PtrToSwipeBarcodeCode128Data(aDataPtr, aDataLen);
					break;
				}

				case SwipeItem.SWIPE_BARCODE_1D_3_OF_9:
				{
					retval = Marshaller.PtrToSwipeBarcodeCode39Data(aDataPtr, aDataLen);
					break;
				}

				case SwipeItem.SWIPE_AAMVA_DATA:
				{
					retval = Marshaller.PtrToAAMVAData(aDataPtr, aDataLen);
					break;
				}

				default:
					break;
			}

			return retval;
		}
		#endregion


		#region Structures
		/// <summary>
		/// No StructLayout attribute is given here; C# structs default to sequential layout. Each
		/// barcode struct is one inline 2710-character buffer.
		/// </summary>
		public struct SwipeBarcodePDF417Data
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2710/* Swipe_BarcodePDF417_Buffer_SIZE */)]
			public string DataField;
		}

		public struct SwipeBarcodeCode128Data
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2710/* Swipe_BarcodeCode128_Buffer_SIZE */)]
			public string DataField;
		}

		public struct SwipeBarcodeCode39Data
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2710/* Swipe_BarcodeCode39_Buffer_SIZE */)]
			public string DataField;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct MsrData
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024/* CommBuffer_BUFFERSIZE */)]
			public string Track1;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024/* CommBuffer_BUFFERSIZE */)]
			public string Track2;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024/* CommBuffer_BUFFERSIZE */)]
			public string Track3;
		}

		/// <summary>
		/// Under Pack = 1 this is 10 bytes: two 4-byte enums followed by two single bytes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct RTESwipeData
		{
			public RTEProtocolDevice DeviceType;
			public RTEProtocolMessageType MessageType;
			public byte BCC;
			public byte OCRFlagByte;
		}

		/// <summary>
		/// Under Pack = 1 this is 33 bytes: 1 byte, then eight 4-byte ints and floats, with no
		/// padding after HasData.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct RTEQALineData
		{
			public byte HasData;
			public Int32 CharCount;
			public float LowerLineBoundary;
			public float UpperLineBoundary;
			public Int32 RecognisedCount;
			public float AverageStrokeWidth;
			public float ThinnestStrokeWidth;
			public float ThickestStrokeWidth;
			public Int32 NonContinuousCount;
		};

		/// <summary>
		/// Under Pack = 1 this is 112 bytes: 4 + 4 + 1 + 4 bytes of header followed by three
		/// 33-byte lines.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct RTEQAData
		{
			public Int32 CodelineCount;
			public Int32 ColumnCount;
			public byte ClearAreaPresent;
			public Int32 SpotCount;
			public RTEQALineData Line1;
			public RTEQALineData Line2;
			public RTEQALineData Line3;
		};

		/// <summary>
		/// Under Pack = 1 this is 6 bytes: a 4-byte enum followed by the two CRC bytes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct MuseSwipeData
		{
			public MuseProtocolDevice DeviceType;
			public byte CrcHigh;
			public byte CrcLow;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct CuteSwipeData
		{
			public CuteProtocolDevice DeviceType;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct MagtekMsrSwipeData
		{
			public MagtekMsrProtocolCardType CardEncodeType;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct TecsSwipeData
		{
			public TecsProtocolDevice DeviceType;
		}

		/// <summary>
		/// Embedded as the last field of SwipeSettings, so its layout also affects the block passed
		/// to the native side.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct SwipeDataToSend
		{
			public Int32 puAAMVA;
		}
		#endregion
	}
}
