using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.Drawing;
using TORRADOR.Readers.Interop;

using TORRADOR.Readers.FullPage;
using TORRADOR.Readers.FullPage.LowLevel;
using DataDelegate = TORRADOR.Readers.FullPage.LowLevel.DataDelegate;
using SkipPluginDelegate = TORRADOR.Readers.FullPage.LowLevel.SkipPluginDelegate;
using PluginData = TORRADOR.Readers.FullPage.PluginData;

namespace TORRADOR.Readers.Modules {
	/// <summary>
	/// Low level plugin handling and image processing functions
	/// </summary>
	public class Plugins {
		/// <summary>
		/// Loads an image plugin from a specified DLL.
		/// </summary>
		/// <param name="aFileName">Path of a plugin DLL (e.g. obtained from GetFiles).</param>
		/// <param name="aIniFileDir">Directory containing an ini file if the plugin has one.</param>
		/// <param name="aDecoderHandle">Handle by which the plugin can be identified for future processes. This will be set by LoadPlugin.</param>
		/// <param name="aMSDPath">Directory containing the machine specific dll if there is one.</param>
		/// <returns>Error code</returns>
		static public ErrorCode Load(string aFileName, string aIniFileDir, out IntPtr aDecoderHandle, string aMSDPath) {
			// The out parameter must be assigned before any call that can throw, so callers see a
			// zero handle if pinning or the native load fails.
			aDecoderHandle = IntPtr.Zero;
			// Perform the load with marshalling of data types, as the whole point of these
			//  wrappers is to expose a higher level management interface.
			ErrorCode ret = ErrorCode.NO_ERROR_OCCURRED;
			// Each path is pinned as an ANSI byte buffer so its address stays fixed for the whole
			// native call; the native side gets raw pointers, not managed strings.
			GCHandle filePin = Marshaller.CreatePinnedAnsiString(aFileName);
			GCHandle dirPin = Marshaller.CreatePinnedAnsiString(aIniFileDir);
			GCHandle msdPathPin = Marshaller.CreatePinnedAnsiString(aMSDPath);
			try {
				// The native loader writes the new plugin handle straight into aDecoderHandle
				// through the ref, so on failure it can still be zero.
				ret = LowLevelAPI.ImagePluginLoad(filePin.AddrOfPinnedObject(), dirPin.AddrOfPinnedObject(), ref aDecoderHandle, msdPathPin.AddrOfPinnedObject());
			} finally {
				// All three pins are released in finally, so an exception from the native call
				// does not leak pinned buffers that would block heap compaction.
				Marshaller.FreeGCHandles(filePin, dirPin, msdPathPin);
			}
			// The native error code is passed through unchanged; this wrapper never throws on a
			// failed load.
			return ret;
		} // Load

		/// <summary>
		/// Destroys a plugin by de-registering it and freeing its resources.
		/// </summary>
		/// <param name="aDecoderHandle">Handle to the plugin to unload.</param>
		/// <returns>Error code</returns>
		static public ErrorCode Unload(IntPtr aDecoderHandle) {
			// The handle should have come from a successful Load; this wrapper passes it through
			// without checking for zero.
			return(LowLevelAPI.ImagePluginUnload(aDecoderHandle));
		} // Unload


		/// <summary>
		/// Controls decoding for the given decoder with the given image. If a valid event
		/// handle and an associated data callback is specified, the call will return
		/// immediately and any relevant results are returned via the callback when the decoding
		/// has completed.
		/// </summary>
		/// <param name="aBlocking">Determines whether Decode should return immediately whilst decoder performs process in background or should block.</param>
		/// <param name="aDecoderHandle">Handle to decoder DLL previously loaded via a successful LoadPlugin call.</param>
		/// <param name="aInputImage">Image to process/decode. At present this must point to a grayscale bitmap.</param>
		/// <param name="aDocumentCodeline">TD400 OCR-B lines; e.g. the MRZ</param>
		/// <param name="aImageId">Only a required by the plugin if it takes multiple images. Overlay and uv images have different image ids.</param>
		/// <param name="aDecoderInfoName">Name of the feature being processed, such as DoD_05</param>
		/// <param name="aDataCallback">The function to be called when the decoder has results. Can theoretically be NULL. If this parameter is NULL then aEvent must be NULL</param>
		/// <param name="aParam">If the decoder results callback will be called, the data to be passed through. Ideally a pointer to a class instance.</param>
		/// <param name="aSequenceNum">Unique identifier passed to media channel presentation code for re-ordering.</param>
		/// <param name="aEvent">Event handle to be signalled when processing has completed. If this parameter is NULL then aDataCallback must be NULL.</param>
		/// <param name="aSkipCallback">Tells iconsumer if we skipped a plugin before it has chance to respond.</param>
		/// <returns>Error code</returns>
		static public ErrorCode Decode(bool aBlocking, IntPtr aDecoderHandle, IntPtr aInputImage, string aDocumentCodeline, int aImageId, string aDecoderInfoName,
			DataDelegate aDataCallback, IntPtr aParam, int aSequenceNum, System.Threading.WaitHandle aEvent, SkipPluginDelegate aSkipCallback) {
			// Only the native call can change this from success; setup steps never set an error
			// code.
			ErrorCode ret = ErrorCode.NO_ERROR_OCCURRED;
			// Set up event handles for interop calling - we can't pass these references direct so pass
			//  across the handle information
			IntPtr eventHandle = IntPtr.Zero;
			if (aEvent != null) {
				// Only the raw OS handle crosses the boundary, so the WaitHandle must stay alive
				// and undisposed until the native side signals it, or the handle may be closed or
				// reused.
				eventHandle = aEvent.SafeWaitHandle.DangerousGetHandle();
			}
			// and callbacks
			System.MulticastDelegate cb = null;
			// The delegate is handed to native code but is not stored here, so the caller must
			// keep aDataCallback referenced until the callback fires; otherwise the garbage
			// collector may collect it and the native call lands on a freed thunk.
			if (aDataCallback != null) { cb = (DataDelegate)aDataCallback; }
			System.MulticastDelegate scb = null;
			// The skip callback has the same lifetime rule as the data callback: the caller owns
			// the reference for the whole decode.
			if (aSkipCallback != null) { scb = (SkipPluginDelegate)aSkipCallback; }
			// Perform the plugin decode with marshalling of datatypes.
			GCHandle nameMem = Marshaller.CreatePinnedAnsiString(aDecoderInfoName);
			// The codeline is pinned as well as the name, so both pointers stay valid during a
			// blocking call. For a non-blocking call they are freed as soon as this method
			// returns.
			GCHandle codelineMem = Marshaller.CreatePinnedAnsiString(aDocumentCodeline);
			// The native side must copy these two strings if it uses them after returning, because
			// the pins are dropped in finally below.
			try {
				ret = LowLevelAPI.ImagePluginDecode(aBlocking, aDecoderHandle, aInputImage,
					codelineMem.AddrOfPinnedObject(), aImageId, nameMem.AddrOfPinnedObject(), cb, aParam, aSequenceNum, eventHandle, scb);
			} finally {
				// Each pin is freed on its own; an exception in the first free would leave the
				// second pinned.
				Marshaller.FreeGCHandles(nameMem);
				Marshaller.FreeGCHandles(codelineMem);
			}
			return(ret);
		} // Decode

		/// <summary>
		/// Develops a preferred structure of how to capture images for a given plugin; what wavelengths, missing pixel management, exposure type.
		/// </summary>
		/// <param name="aDecoderHandle">Handle to decoder DLL previously loaded via a successful LoadPlugin call.</param>
		/// <param name="aImageSettings">Preferred structure to define how to capture images.</param>
		/// <param name="aIndex">Index to required image setting structure. If entire structure required only pass a 0 index as no other indices are supported.</param>
		/// <returns>Error code</returns>
		static public ErrorCode GetImageSettings(IntPtr aDecoderHandle, out ImageSettings aImageSettings, int aIndex) {
			// initialiser
			aImageSettings = new ImageSettings();

			// The struct is created with default values first, so the out parameter is assigned
			// even if the native call fails and leaves it untouched.
			return(LowLevelAPI.ImagePluginGetImageSettings(aDecoderHandle, ref aImageSettings, aIndex));
		} // GetImageSettings

		/// <summary>
		/// Gets a comma separated string, contain image names which a plugin needs to run.
		/// </summary>
		/// <param name="aDecoderHandle">Handle to decoder DLL previously loaded via a successful LoadPlugin call.</param>
		/// <param name="aDecoderInfoName">Name of the feature being processed, such as DoD_05</param>
		/// <param name="aImageNames">Comma separated string containg 0 or null character terminated list of image names a plugin needs to run. Eg.. "rgb_img,uv_img".</param>
		/// <returns>Error code</returns>
		static public ErrorCode GetRequiredImages(IntPtr aDecoderHandle, string aDecoderInfoName, out string aImageNames) {
			ErrorCode ret = ErrorCode.NO_ERROR_OCCURRED;
			// The 512-character capacity is the only room the native side gets; a longer name list
			// is cut off or reported as an error by the native code, and this method never grows
			// the buffer.
			StringBuilder imageNames = new StringBuilder(512);
			GCHandle nameMem = Marshaller.CreatePinnedAnsiString(aDecoderInfoName);
			try {
				// Capacity is passed as the buffer length so the native writer knows where the
				// buffer ends.
				ret = LowLevelAPI.ImagePluginGetRequiredImages(aDecoderHandle, nameMem.AddrOfPinnedObject(), imageNames, imageNames.Capacity);
			} finally {
				Marshaller.FreeGCHandles(nameMem);
			}
			// A failed call yields an empty string, never null, so callers can split the result
			// without a null check.
			if (ret == ErrorCode.NO_ERROR_OCCURRED) {
				aImageNames = imageNames.ToString();
			} else {
				aImageNames = String.Empty;
			}
			return ret;
		}

		/// <summary>
		/// Converts an IntPtr to plugin data pointer to a PluginData class with a char array.
		/// </summary>
		/// <param name="aDataHandle">Handle to the plugin data.</param>
		/// <param name="aDataLength">Length of plugin data</param>
		/// <returns>PluginData</returns>
		static public PluginData PtrToPluginData(IntPtr aDataHandle, int aDataLength) {
			// The pointer and length come from a plugin data callback; the conversion copies into
			// managed memory, which must happen while the native buffer is still valid.
			return(Marshaller.PtrToPluginData(aDataHandle, aDataLength));
		}
	}
}
