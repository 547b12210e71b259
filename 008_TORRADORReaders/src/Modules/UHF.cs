using System;
using TORRADOR.Readers.FullPage;
using TORRADOR.Readers.Interop;
using System.Threading;
using System.Runtime.InteropServices;
using LowLevel = TORRADOR.Readers.FullPage.LowLevel;

namespace TORRADOR.Readers.Modules
{
	/// <summary>
	/// Stateless wrapper. Each call passes the caller's delegates, wait handle and UID straight to
	/// the native API without keeping references to them.
	/// </summary>
	public class UHF
	{
		public enum MemoryBank
		{
			MB_RESERVED = 0,
			MB_EPC,
			MB_TID,
			MB_USER
		};

		/// <summary>
		/// Passed by ref, so values the native side writes into the settings reach the caller.
		/// </summary>
		public static ErrorCode Initialise(ref UHFSettings aUHFSettings)
		{
			return LowLevelAPI.UHFInitialise(ref aUHFSettings);
		}

		public static ErrorCode Shutdown()
		{
			return LowLevelAPI.UHFShutdown();
		}

		public static bool IsInitialised()
		{
			return LowLevelAPI.UHFIsInitialised();
		}

		/// <summary>
		/// The delegates and event are not held here. If native code calls back or signals after a
		/// non-blocking call returns, the caller must keep them referenced and undisposed until
		/// then.
		/// </summary>
		public static ErrorCode GetEPC(bool aBlocking, LowLevel.DataDelegate aDataCallback, IntPtr aParam, Int32 aSequenceNumber, WaitHandle aEvent, LowLevel.EventDelegate aEventCallback)
		{
			MulticastDelegate dataDelegate = null;	// = null will be assigned to dataDelegate (by default), so set it
			MulticastDelegate eventDelegate = null;	// = null will be assigned to eventDelegate (by default), so set it

			if (aDataCallback != null)
			{
				// MulticastDelegate (parent of delegates) will point to aDataCallback
				dataDelegate = aDataCallback;
			}
			if (aEventCallback != null)
			{
				// MulticastDelegate (parent of delegates) will point to aEventCallback
				eventDelegate = aEventCallback;
			}

			// Re-write aEvent (WaitHandle->IntPtr)
			IntPtr waitHandle = IntPtr.Zero;
			if (aEvent != null)
			{
				// DangerousGetHandle takes no reference on the handle, so disposing aEvent while
				// native code may still signal it leaves a stale handle.
				waitHandle = aEvent.SafeWaitHandle.DangerousGetHandle();
			}

			return LowLevelAPI.UHFGetEPC(aBlocking, dataDelegate, aParam, aSequenceNumber, waitHandle, eventDelegate);
		}

		// UID is optional (i.e. can be 'null'), if no UID is, supplied the communication will be on any UHF tag in the field
		// If UID is supplied it must be EXACTLY the correct number of octets for the system being used
		public static ErrorCode GetTagID(bool aBlocking, LowLevel.DataDelegate aDataCallback, IntPtr aParam, Int32 aSequenceNumber, WaitHandle aEvent, LowLevel.EventDelegate aEventCallback, Byte[] aUID)
		{
			MulticastDelegate dataDelegate = null;	// = null will be assigned to dataDelegate (by default), so set it
			MulticastDelegate eventDelegate = null;	// = null will be assigned to eventDelegate (by default), so set it

			if (aDataCallback != null)
			{
				// MulticastDelegate (parent of delegates) will point to aDataCallback
				dataDelegate = aDataCallback;
			}
			if (aEventCallback != null)
			{
				// MulticastDelegate (parent of delegates) will point to aEventCallback
				eventDelegate = aEventCallback;
			}

			// Re-write aEvent (WaitHandle->IntPtr)
			IntPtr waitHandle = IntPtr.Zero;
			if (aEvent != null)
			{
				waitHandle = aEvent.SafeWaitHandle.DangerousGetHandle();
			}

			// Repackage UID from byte[] to IntPtr
			IntPtr uidPtr = IntPtr.Zero;
			UInt32 uidSize = 0;
			// A default GCHandle is unallocated, so the IsAllocated test below skips Free when no
			// UID was pinned.
			GCHandle pinnedUID = new GCHandle();
			// A null array and an empty array are treated alike: both send IntPtr.Zero with size
			// 0.
			if ((aUID != null) && (aUID.Length > 0))
			{
				// Pin the UID so that it can't be moved while we're accessing it
				pinnedUID = GCHandle.Alloc(aUID, GCHandleType.Pinned);
				uidPtr = pinnedUID.AddrOfPinnedObject();
				uidSize = (UInt32)aUID.Length;
			}

			// The UID is pinned only for this call. Native code must not keep uidPtr after it
			// returns, since the array is unpinned straight after.
			ErrorCode result = LowLevelAPI.UHFGetTagID(aBlocking, dataDelegate, aParam, aSequenceNumber, waitHandle, eventDelegate, uidPtr, uidSize);

			// Free requires that 'pinnedUID' has been allocated, so test for allocation
			if (pinnedUID.IsAllocated)
			{
				pinnedUID.Free();
			}

			return result;
		}
		
		// UID is optional (i.e. can be 'null'), if no UID is, supplied the communication will be on any UHF tag in the field
		// If UID is supplied it must be EXACTLY the correct number of octets for the system being used
		public static ErrorCode GetMemoryBankData(bool aBlocking, MemoryBank aMemoryBank, UInt32 aOffset, UInt32 aByteCount,
																							LowLevel.DataDelegate aDataCallback, IntPtr aParam, Int32 aSequenceNumber, WaitHandle aEvent,
																							LowLevel.EventDelegate aEventCallback, Byte[] aUID)
		{
			MulticastDelegate dataDelegate = null;	// = null will be assigned to dataDelegate (by default), so set it
			MulticastDelegate eventDelegate = null;	// = null will be assigned to eventDelegate (by default), so set it

			if (aDataCallback != null)
			{
				// MulticastDelegate (parent of delegates) will point to aDataCallback
				dataDelegate = aDataCallback;
			}
			if (aEventCallback != null)
			{
				// MulticastDelegate (parent of delegates) will point to aEventCallback
				eventDelegate = aEventCallback;
			}

			// Re-write aEvent (WaitHandle->IntPtr)
			IntPtr waitHandle = IntPtr.Zero;
			if (aEvent != null)
			{
				waitHandle = aEvent.SafeWaitHandle.DangerousGetHandle();
			}

			// Repackage aUID from byte[] to IntPtr
			IntPtr uidPtr = IntPtr.Zero;
			UInt32 uidSize = 0;
			GCHandle pinnedUID = new GCHandle();
			if ((aUID != null) && (aUID.Length > 0))
			{
				// Pin aUID so that it can't be moved while we're accessing it
				pinnedUID = GCHandle.Alloc(aUID, GCHandleType.Pinned);
				uidPtr = pinnedUID.AddrOfPinnedObject();
				uidSize = (UInt32)aUID.Length;
			}

			// aOffset and aByteCount are passed through without any check here.
			ErrorCode result = LowLevelAPI.UHFGetMemoryBankData(aBlocking, aMemoryBank, aOffset, aByteCount, dataDelegate, aParam, aSequenceNumber, waitHandle, eventDelegate, uidPtr, uidSize);

			// Free requires that 'pinnedUID' has been allocated, so test for allocation
			if (pinnedUID.IsAllocated)
			{
				pinnedUID.Free();
			}

			return result;
		}

		public static ErrorCode GetTagsInField(bool aBlocking, LowLevel.DataDelegate aDataCallback, IntPtr aParam, Int32 aSequenceNumber, WaitHandle aEvent, LowLevel.EventDelegate aEventCallback)
		{
			MulticastDelegate dataDelegate = null;	// = null will be assigned to dataDelegate (by default), so set it
			MulticastDelegate eventDelegate = null;	// = null will be assigned to eventDelegate (by default), so set it

			if (aDataCallback != null)
			{
				// MulticastDelegate (parent of delegates) will point to aDataCallback
				dataDelegate = aDataCallback;
			}
			if (aEventCallback != null)
			{
				// MulticastDelegate (parent of delegates) will point to aEventCallback
				eventDelegate = aEventCallback;
			}

			// Re-write aEvent (WaitHandle->IntPtr)
			IntPtr waitHandle = IntPtr.Zero;
			if (aEvent != null)
			{
				waitHandle = aEvent.SafeWaitHandle.DangerousGetHandle();
			}

			return LowLevelAPI.UHFGetTagsInField(aBlocking, dataDelegate, aParam, aSequenceNumber, waitHandle, eventDelegate);
		}

		/// <summary>
		/// aUID comes second here, unlike GetTagID and GetMemoryBankData where it is last. The same
		/// null and empty handling applies.
		/// </summary>
		public static ErrorCode GetTagMemoryFromMap(bool aBlocking, Byte[] aUID, LowLevel.DataDelegate aDataCallback, IntPtr aParam, Int32 aSequenceNumber, WaitHandle aEvent, LowLevel.EventDelegate aEventCallback)
		{
			MulticastDelegate dataDelegate = null;	// = null will be assigned to dataDelegate (by default), so set it
			MulticastDelegate eventDelegate = null;	// = null will be assigned to eventDelegate (by default), so set it

			if (aDataCallback != null)
			{
				// MulticastDelegate (parent of delegates) will point to aDataCallback
				dataDelegate = aDataCallback;
			}
			if (aEventCallback != null)
			{
				// MulticastDelegate (parent of delegates) will point to aEventCallback
				eventDelegate = aEventCallback;
			}

			// Re-write aEvent (WaitHandle->IntPtr)
			IntPtr waitHandle = IntPtr.Zero;
			if (aEvent != null)
			{
				waitHandle = aEvent.SafeWaitHandle.DangerousGetHandle();
			}

			// Repackage UID from byte[] to IntPtr
			IntPtr uidPtr = IntPtr.Zero;
			UInt32 uidSize = 0;
			GCHandle pinnedUID = new GCHandle();
			if ((aUID != null) && (aUID.Length > 0))
			{
				// Pin the UID so that it can't be moved while we're accessing it
				pinnedUID = GCHandle.Alloc(aUID, GCHandleType.Pinned);
				uidPtr = pinnedUID.AddrOfPinnedObject();
				uidSize = (UInt32)aUID.Length;
			}

			ErrorCode result = LowLevelAPI.UHFGetMemoryFromMap(aBlocking, uidPtr, uidSize, dataDelegate, aParam, aSequenceNumber, waitHandle, eventDelegate);

			// Free requires that 'pinnedUID' has been allocated, so test for allocation
			if (pinnedUID.IsAllocated)
			{
				pinnedUID.Free();
			}

			return result;
		}
	}
}
