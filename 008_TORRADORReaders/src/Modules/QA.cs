using System;

using TORRADOR.Readers.Interop;
using TORRADOR.Readers.FullPage;
using TORRADOR.Readers.FullPage.LowLevel;
using DataDelegate = TORRADOR.Readers.FullPage.LowLevel.DataDelegate;

namespace TORRADOR.Readers.Modules {
	/// <summary>
	/// Low level QA functions
	/// </summary>
	public class QA {
		/// <summary>
		/// Collection QA data from a document image. This is the dotNet wrapper
		/// of the LowLevelAPI::CollectQAMeasurements.
		/// </summary>
		/// <param name="aBlocking">Determines whether Decode should return immediately whilst decoder performs process in background or should block.</param>
		/// <param name="aInputImage">Image to process/decode. At present this must point to a grayscale bitmap.</param>
		/// <param name="aOCRSettings">ocr settings struct containing the detector settings. (Get this using Reader.LoadSettings to return a ReaderSettings struct)</param>
		/// <param name="aOCRUserSettings">ocr settings struct containing the tuned parameters for each ocr zone (Get this using  Reader.LoadOCRUserSettings)</param>
		/// <param name="aDocPosition">Document position. Gets populated during HP scan and returned by LowlevelAPI::CollectQAMeasurements call.</param>
		/// <param name="aDataCallback">The function to be called when the decoder has results. Can theoretically be NULL. If this parameter is NULL then aEvent must be NULL</param>
		/// <param name="aParam">>If the decoder results callback will be called, the data to be passed through. Ideally a pointer to a class instance.</param>
		/// <param name="aSequenceNum">Unique identifier passed to media channel presentation code for re-ordering.</param>
		/// <param name="aEvent">Event handle to be signalled when processing has completed. If this parameter is NULL then aDataCallback must be NULL.</param>
		/// <param name="aImgSettings">Image settings. aImgSettings.mQAFileName populated with name of TKHP.</param>
		/// <returns>Error code</returns>
		static public ErrorCode CollectMeasurements(bool aBlocking, IntPtr aInputImage, ref OCRSettings aOCRSettings,
			ref OCRUserSettings aOCRUserSettings, ref Box aDocPosition, DataDelegate aDataCallback, IntPtr aParam, int aSequenceNum,
			System.Threading.WaitHandle aEvent, ref ImgSettings aImgSettings) {
			// Set up event handles for interop calling - we can't pass these references direct so pass
			//  across the handle information
			IntPtr eventHandle = IntPtr.Zero;
			// As in Decode, only the raw handle is passed, so the caller must keep the WaitHandle
			// open until the native side has signalled it.
			if(aEvent != null) {
				eventHandle = aEvent.SafeWaitHandle.DangerousGetHandle();
			}
			// and callback.
			System.MulticastDelegate cb = null;
			// The delegate is not held by this class, so the caller must keep aDataCallback alive
			// until a non-blocking collection has finished.
			if(aDataCallback != null) { cb = (DataDelegate)aDataCallback; }
			// The settings structs and aDocPosition are passed by ref so the native side can write
			// results back, such as the document position and QA file name.
			return(LowLevelAPI.CollectQAMeasurements(aBlocking, aInputImage, ref aOCRSettings, ref aOCRUserSettings,
				ref aDocPosition, cb, aParam, aSequenceNum, eventHandle, ref aImgSettings));
		}
	}
}
