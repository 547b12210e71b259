using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

using TORRADOR.Readers.Interop;
using TORRADOR.Readers.FullPage;
using LowLevel = TORRADOR.Readers.FullPage.LowLevel;

namespace TORRADOR.Readers.Modules
{
	/// <summary>
	/// Classes for accessing and hooking directly into the reader's camera.
	/// </summary>
	public class Camera
	{

		/// <summary>
		/// Values for setting the type of ambient light removal to use.
		/// </summary>
		public enum AmbientRemovalMethod
		{
			/// <summary>
			/// Camera does no subtractions.
			/// </summary>
			MRAS_NO_AMBIENT_REMOVAL = 0,
			/// <summary>
			/// Standard ambient removal.
			/// </summary>
			MRAS_BASIC_AMBIENT_REMOVAL,
			/// <summary>
			/// More aggressive version of MRAS_BASIC_AMBIENT_REMOVAL
			/// </summary>
			MRAS_POSTGAIN_AMBIENT_REMOVAL,
			/// <summary>
			/// Normal Hardware-Ambient-Removal
			/// </summary>
			MRAS_HARDWARE_AMBIENT_REMOVAL,
			/// <summary>
			/// Hardware-Ambient-Removal with extra dirt removal
			/// </summary>
			MRAS_HARDWARE_AMBIENT_REMOVAL_MEDIUM,
			/// <summary>
			/// Hardware-Ambient-Removal with BOTH Medium and Postgain removal.
			/// </summary>
			MRAS_HARDWARE_AMBIENT_REMOVAL_EXTREME
		};

		#region Public constants (lighting control)
		/// <summary>
		/// Red light.
		/// </summary>
		public const Int32 LIGHT_RED			= 1;
		/// <summary>
		/// Green light.
		/// </summary>
		public const Int32 LIGHT_GREEN		= 2;
		/// <summary>
		/// Blue light.
		/// </summary>
		public const Int32 LIGHT_BLUE			= 4;
		/// <summary>
		/// Infra-red emitters.
		/// </summary>
		public const Int32 LIGHT_IRFULL		= 8;
		/// <summary>
		/// Infra-red emitters (partial only).
		/// </summary>
		public const Int32 LIGHT_IRPART		= 16;
		/// <summary>
		/// UV light.
		/// </summary>
		public const Int32 LIGHT_UV			= 32;


		/// <summary>
		/// White light.
		/// </summary>
		public const Int32 LIGHT_WHITE		= LIGHT_RED | LIGHT_GREEN | LIGHT_BLUE;

		/// <summary>
		/// Full and partial IR lighting combined.
		/// </summary>
		public const Int32 LIGHT_IR			= LIGHT_IRFULL | LIGHT_IRPART;


		/// <summary>
		/// Additional lights for special functions.
		/// Coaxial visible light
		/// </summary>
		public const Int32 LIGHT_COAX_VIS		= 0x0080;
		/// <summary>
		/// Coaxial IR light
		/// </summary>
		public const Int32 LIGHT_COAX_IR		= 0x0040;

		#endregion
		#region Public Constants (lighting banks)
		/// <summary>
		/// Left-hand bank of lights.
		/// </summary>
		public const Int32 LIGHT_BANK_LEFT		= 1;
		/// <summary>
		/// Forward-facing bank of lights.
		/// </summary>
		public const Int32 LIGHT_BANK_FRONT	= 2;
		/// <summary>
		/// Right bank of lights.
		/// </summary>
		public const Int32 LIGHT_BANK_ROGJT	= 4;
		/// <summary>
		/// Rear-facing bank of lights.
		/// </summary>
		public const Int32 LIGHT_BANK_BACK		= 8;

		/// <summary>
		/// All lights.
		/// </summary>
		public const Int32 LIGHT_BANK_ALL		= 15;
		#endregion
		#region Public methods
		#region Initialise, Shutdown, Suspend and Resume
		/// <summary>
		/// Initialise the camera module. Also used to override default settings by
		/// DLL load method.
		/// </summary>
		/// <param name="aSettings">Settings to start with.</param>
		/// <param name="aReaderDir">The root directory from which to fetch config file (can be NULL - default used).</param>
		/// <param name="aStartSuspended">True to start in suspended mode.</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode Initialise (ref CameraSettings aSettings, string aReaderDir, bool aStartSuspended)			
		{
			

			// In the unmanaged API the function takes an integer, not bool
			byte start = 0;
			// The native side takes a byte flag, so true is sent as 1 and false as 0.
			if (aStartSuspended)
				start = 1;

			// Call the unsafe function 
			return LowLevelAPI.CameraInitialise (ref aSettings, aReaderDir, start);
		}
		
		/// <summary>
		/// Shutdown the camera module and release resources.
		/// </summary>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode Shutdown ()
		{
			// Does not shut down the image processing module; that has its own Shutdown.
			return LowLevelAPI.CameraShutdown ();
		}

		/// <summary>
		/// Start the camera again after a suspend.
		/// </summary>
		/// <param name="aSettings">Camera settings.</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode Resume (ref CameraSettings	aSettings)
		{
			// The settings passed here are given to the camera on restart and may be updated by
			// the native side.
			return LowLevelAPI.CameraResume (ref aSettings);
		}

		/// <summary>
		/// Suspend activity of the camera for the time being.
		/// </summary>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode	Suspend ()
		{
			// Resume restarts the camera after this.
			return LowLevelAPI.CameraSuspend ();
		}

		/// <summary>
		/// Turn off illimination.
		/// </summary>
		public static void	TurnOffIllum ()
		{
			// Unlike the other calls, this returns no error code.
			LowLevelAPI.TurnOffIllum ();
		}
		#endregion
		
		#region Detect Document and Locate Document
		/// <summary>
		/// Detect a document placed on the reader, calling back when it is found or removed.
		/// </summary>
		/// <param name="aBlocking">True to block, false to run functions asynchronously.</param>
		/// <param name="aUseUV">True to include UV in snapshot.</param>
		/// <param name="aQA">True asks unmanaged code to collect QA measurements and post them in the results.</param>
		/// <param name="aDocPosition">Image coordinates of the document position for the image.</param>
		/// <param name="aCamSettings">Camera settings.</param>
		/// <param name="aOCRUserSettings">User OCR settings.</param>
		/// <param name="aDocDetectSettings">Control settings for document detection.</param>
		/// <param name="aDocFoundCallback">Callback to call when document has been found.</param>
		/// <param name="aDocRemovedCallback">Callback to call when document has been removed.</param>
		/// <param name="aValidateDocPosCallback">Callback to call to validate doc position.</param>
		/// <param name="aParam">Parameter to pass to the callback.</param>
		/// <param name="aEvent">An Event that will be signalled when the call has been processed.</param>
		/// <param name="aDocPosSettings">Doc position settings.</param>
		/// <param name="aImgSettings">Image crop settings.</param>
		/// <param name="aFlashIllum">Extra illumination (ms) to apply to help de-mosaicing.</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode DetectDocument (bool aBlocking, bool aUseUV, bool aQA, ref Box aDocPosition, ref CameraSettings aCamSettings, 
			ref OCRUserSettings	aOCRUserSettings, ref DocDetectSettings aDocDetectSettings, 
			LowLevel.EventDelegate aDocFoundCallback, LowLevel.EventDelegate aDocRemovedCallback, 
			LowLevel.ValidateDocPositionDelegate aValidateDocPosCallback, IntPtr aParam, 
			System.Threading.WaitHandle	aEvent, ref DocPositionSettings aDocPosSettings, ref ImgSettings aImgSettings,
			Int32 aFlashIllum)
		{
			// Cast the optional callback delegates to MulticastDelegate
			MulticastDelegate objDocFoundCallback = null;
			// Each callback is optional; null means that event is not reported.
			if (aDocFoundCallback != null)
				objDocFoundCallback = (MulticastDelegate)aDocFoundCallback;

			// Null means removal of the document is not reported.
			MulticastDelegate objDocRemovedCallback = null;
			if (aDocRemovedCallback != null)
				objDocRemovedCallback = (MulticastDelegate)aDocRemovedCallback;

			// Null means no position validation callback is made.
			MulticastDelegate objValidateDocPosCallback = null;
			if (aValidateDocPosCallback != null)
				objValidateDocPosCallback = (MulticastDelegate)aValidateDocPosCallback;

			// Unpack the event handle
			IntPtr eventHandle = IntPtr.Zero;
			// A null event becomes a zero handle; the raw handle needs aEvent to stay open until
			// it is signalled.
			if (aEvent != null)
				eventHandle = aEvent.SafeWaitHandle.DangerousGetHandle();

			// When not blocking, the callbacks may fire after this returns, so the caller must
			// keep them referenced for as long as detection can report.
			return LowLevelAPI.CameraDetectDocument (aBlocking, aUseUV, aQA, ref aDocPosition, ref aCamSettings, ref aOCRUserSettings, 
				ref aDocDetectSettings, objDocFoundCallback, objDocRemovedCallback, objValidateDocPosCallback, aParam, eventHandle, 
				ref aDocPosSettings,ref aImgSettings, aFlashIllum);
		}


		/// <summary>
		/// Locate the document in the supplied image. Specify how the image is brightened in order to light 
		/// the codeline and whether to use UV light.
		/// </summary>
		/// <param name="aUseUV">True to include UV in snapshot</param>
		/// <param name="aQA">True asks unmanaged code to collect QA measurements and post them in the results.</param>
		/// <param name="aDocPosition">Image coordinates of the document position for the calling image. This will be returned with image coordinates recorded for a found document if aDocFound is Returned true.</param>
		/// <param name="aDocFound">True if the document was found.</param>
		/// <param name="aCamSettings">Camera settings in current use.</param>
		/// <param name="aOCRUserSettings">User OCR settings in current use.</param>
		/// <param name="aDocDetectSettings">Control settings for document detection.</param>
		/// <param name="aBlocking">True to block, false to run function asynchronously.</param>
		/// <param name="aEvent">An Event that will be signalled when the call has been processed.</param>
		/// <param name="aDocPosSettings">Doc position settings</param>
		/// <param name="aImgSettings">Image crop settings.</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode LocateDocument (bool aUseUV, bool aQA, ref Box aDocPosition, ref bool aDocFound, ref CameraSettings aCamSettings, 
			ref OCRUserSettings	aOCRUserSettings, ref DocDetectSettings aDocDetectSettings, bool aBlocking, System.Threading.WaitHandle aEvent, 
			ref DocPositionSettings aDocPosSettings, ref ImgSettings aImgSettings)
		{
			// Unpack the event handle
			IntPtr eventHandle = IntPtr.Zero;
			// A null event becomes a zero handle; a non-null one must stay open until it is
			// signalled.
			if (aEvent != null)
				eventHandle = aEvent.SafeWaitHandle.DangerousGetHandle();

			// aDocPosition is updated only when aDocFound comes back true.
			return LowLevelAPI.LocateDocument (aUseUV, aQA, ref aDocPosition, ref aDocFound, ref aCamSettings, ref aOCRUserSettings, 
				ref aDocDetectSettings, aBlocking, eventHandle, ref aDocPosSettings, ref aImgSettings);
		}

		/// <summary>
		/// Locate a document in a set of two images representing both sides of the document. This function will
		/// locate the document within both images, unless no document is located in the front image. It is
		/// expected that the rear image will always contain a document if the front image does, as the user or
		/// calling code will always scan both sides of the document, whether or not there is anything recorded
		/// on them. It is thus illogical to allow the condition where the front image contains a document but
		/// the rear doesn't, without more knowledge about the document being scanned. Specify how each image
		/// is brightened in order to light the codeline and whether or not to use the UV light.
		/// </summary>
		/// <param name="aUseUV">True to include UV in snapshot.</param>
		/// <param name="aQA">True asks unmanaged code to collect QA measurements and post them in the results.</param>
		/// <param name="aDocPosition">Front image coordinates of the document position.</param>
		/// <param name="aDocPositionSide2">Rear image coordinates of the document position.</param>
		/// <param name="aDocFound">True if the document was found</param>
		/// <param name="aCamSettings">Camera settings in current use.</param>
		/// <param name="aOCRUserSettings">Current userSettings</param>
		/// <param name="aDocDetectSettings">Control settings for document detection.</param>
		/// <param name="aBlocking">True to block, false to run function asynchronously.</param>
		/// <param name="aEvent">An Event that will be signalled when the call has been processed.</param>
		/// <param name="aDocPosSettings">Doc position settings side 1.</param>
		/// <param name="aDocPosSettingsSide2">Doc position settings side 2.</param>
		/// <param name="aImgSettings">Image crop settings.</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode LocateDocumentTwoSided (bool aUseUV, bool aQA, ref Box aDocPosition, ref Box aDocPositionSide2, ref bool aDocFound, 
			ref CameraSettings aCamSettings, ref OCRUserSettings aOCRUserSettings, ref DocDetectSettings aDocDetectSettings, bool aBlocking, 
			System.Threading.WaitHandle aEvent, ref DocPositionSettings aDocPosSettings, ref DocPositionSettings aDocPosSettingsSide2, ref ImgSettings aImgSettings)
		{
			// Unpack the event handle
			IntPtr eventHandle = IntPtr.Zero;
			// A null event becomes a zero handle; a non-null one must stay open until it is
			// signalled.
			if (aEvent != null)
				eventHandle = aEvent.SafeWaitHandle.DangerousGetHandle();

			// Front and rear are given separate position and settings structures; the rear is only
			// located if a document is found in the front image.
			return LowLevelAPI.LocateDocumentTwoSided(aUseUV, aQA, ref aDocPosition, ref aDocPositionSide2, ref aDocFound, 
				ref aCamSettings, ref aOCRUserSettings, ref aDocDetectSettings, aBlocking, eventHandle, ref aDocPosSettings, ref aDocPosSettingsSide2,
				ref aImgSettings);
		}


		/// <summary>
		/// Locate the document in the supplied image and then detect a two-sided document using the rear side location passed in. 
		/// Specify how each image is brightened in order to light the codeline and whether or not to use the UV light.
		/// </summary>
		/// <param name="aBlocking">True to block, false to run function asynchronously.</param>
		/// <param name="aUseUV">True to include UV in snapshot.</param>
		/// <param name="aQA">True asks unmanaged code to collect QA measurements and post them in the results.</param>
		/// <param name="aDocPosition">Front image coordinates of the document position.</param>
		/// <param name="aDocPositionSide2">Rear image coordinates of the document position.</param>
		/// <param name="aCamSettings">Camera settings in current use.</param>
		/// <param name="aOCRUserSettings">Current userSettings</param>
		/// <param name="aDocDetectSettings">Control settings for document detection.</param>
		/// <param name="aDocFoundCallback">Callback to call when document has been found.</param>
		/// <param name="aDocRemovedCallback">Callback to call when document has been removed.</param>
		/// <param name="aValidateDocPosCallback">Callback to call to validate doc position.</param>
		/// <param name="aParam">Parameter to pass to the callback.</param>
		/// <param name="aEvent">An Event that will be signalled when the call has been processed.</param>
		/// <param name="aDocPosSettings">Doc position settings side 1.</param>
		/// <param name="aDocPosSettingsSide2">Doc position settings side 2.</param>
		/// <param name="aImgSettings">Image crop settings.</param>
		/// <param name="aFlashIllum">FlashIllum value for post processing.</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode DetectDocumentTwoSided (bool aBlocking, bool aUseUV, bool aQA, ref Box aDocPosition, ref Box aDocPositionSide2, 
			ref CameraSettings aCamSettings, ref OCRUserSettings aOCRUserSettings, ref DocDetectSettings aDocDetectSettings, 
			LowLevel.EventDelegate aDocFoundCallback, LowLevel.EventDelegate aDocRemovedCallback, 
			LowLevel.ValidateDocPositionDelegate aValidateDocPosCallback, IntPtr aParam, System.Threading.WaitHandle aEvent, 
			ref DocPositionSettings	aDocPosSettings, ref DocPositionSettings aDocPosSettingsSide2, ref ImgSettings aImgSettings,
			Int32 aFlashIllum)
		{
			// Cast the optional callback delegates to MulticastDelegate
			MulticastDelegate objDocFoundCallback = null;
			// Null means the found event is not reported.
			if (aDocFoundCallback != null)
				objDocFoundCallback = (MulticastDelegate)aDocFoundCallback;

			// Null means removal of the document is not reported.
			MulticastDelegate objDocRemovedCallback = null;
			if (aDocRemovedCallback != null)
				objDocRemovedCallback = (MulticastDelegate)aDocRemovedCallback;

			// Null means no position validation callback is made.
			MulticastDelegate objValidateDocPosCallback = null;
			if (aValidateDocPosCallback != null)
				objValidateDocPosCallback = (MulticastDelegate)aValidateDocPosCallback;

			// Unpack the event handle
			IntPtr eventHandle = IntPtr.Zero;
			// A null event becomes a zero handle; a non-null one must stay open until it is
			// signalled.
			if (aEvent != null)
				eventHandle = aEvent.SafeWaitHandle.DangerousGetHandle();

			// When not blocking, the callbacks must stay referenced until detection stops
			// reporting.
			return LowLevelAPI.CameraDetectDocumentTwoSided(aBlocking, aUseUV, aQA, ref aDocPosition, ref aDocPositionSide2, 
				ref aCamSettings, ref aOCRUserSettings, ref aDocDetectSettings, objDocFoundCallback, objDocRemovedCallback, 
				objValidateDocPosCallback, aParam, eventHandle, ref aDocPosSettings, ref aDocPosSettingsSide2, ref aImgSettings,
				aFlashIllum);
		}
		#endregion
		#region Take Snapshot, IsInitialised, IsSuspended, IsActive, CancelQueue
		/// <summary>
		/// Take a snapshot under the specified lighting conditions. Specify how the 
		/// image is brightened, what size to grab, and the document position.
		/// </summary>
		/// <param name="aBlocking">True to block, false to run functions asynchronously.</param>
		/// <param name="aLight">Lighting to use in snapshot.</param>
		/// <param name="aLightingBanks">Bank(s) of lights to use in snapshot.</param>
		/// <param name="aBrightnessSettings">How much to brighten the image with factors.</param>
		/// <param name="aCamSettings">The camera settings to be used on top of current settings (e.g. scan resolution).</param>
		/// <param name="aDataCallback">Callback to call when processing is finished.</param>
		/// <param name="aParam">Parameter to return with the image.</param>
		/// <param name="aSequenceNum">Sequence number to infer to the user.</param>
		/// <param name="aEvent">An Event that will be signalled when aDataCallback has been called.</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode TakeSnapshot (bool aBlocking, Int32 aLight, Int32 aLightingBanks, ref BrightnessSettings aBrightnessSettings, 
			ref CameraSettings aCamSettings, LowLevel.DataDelegate aDataCallback, IntPtr aParam, Int32 aSequenceNum, 
			System.Threading.WaitHandle aEvent)
		{
			// Unpack the event handle
			IntPtr eventHandle = IntPtr.Zero;
			// A null event becomes a zero handle; a non-null one must stay open until it is
			// signalled.
			if (aEvent != null)
				eventHandle = aEvent.SafeWaitHandle.DangerousGetHandle();

			// Cast the optional callback delegates to MulticastDelegate
			MulticastDelegate objDataCallback = null;
			// Null means no image callback; when not blocking, the callback is the only way to
			// receive the image.
			if (aDataCallback != null)
				objDataCallback = (MulticastDelegate)aDataCallback;

			// aLight and aLightingBanks are bit masks of the LIGHT_ and LIGHT_BANK_ constants. For
			// example, LIGHT_WHITE | LIGHT_UV gives 7 | 32 = 39.
			return LowLevelAPI.CameraTakeSnapshot (aBlocking, aLight, aLightingBanks, ref aBrightnessSettings, ref aCamSettings, objDataCallback, 
				aParam, aSequenceNum, eventHandle);
 

		}
		/// <summary>
		/// Check whether the module has been successfully initialised.
		/// </summary>
		/// <returns>True if initialised module.</returns>
		public static bool IsInitialised ()
		{
			// Does not report whether the camera is suspended; use IsSuspended for that.
			return LowLevelAPI.IsCameraInitialised ();
		}
		/// <summary>
		/// Check whether the module is suspended.
		/// </summary>
		/// <returns>True if suspended.</returns>
		public static bool IsSuspended ()
		{
			// Meaningful only once the camera has been initialised.
			return LowLevelAPI.IsCameraSuspended ();
		}

		/// <summary>
		/// Check whether the module is currently active with images.
		/// </summary>
		/// <returns>True if the module is processing.</returns>
		public static bool	IsActive ()
		{
			// True while queued or running work exists; CancelQueue clears what is queued.
			return LowLevelAPI.IsCameraActive ();
		}
		
		/// <summary>
		/// Cancel any existing calls queued for processing.
		/// </summary>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode CancelQueue ()
		{
			// Only the camera queue is cleared; the imaging module has its own CancelQueue.
			return LowLevelAPI.CameraCancelQueue ();
		}
		#endregion
		#region Enables UV and Twain
		/// <summary>
		/// Enables or disables UV. For use with the static plug and monochrome cameras only.  This command will
		/// power up the UV source if possible, then wait for 5 seconds to warm up.
		/// </summary>
		/// <param name="aBlocking">Whether the function should wait for a response.</param>
		/// <param name="aEnabled">True if UV should be enabled, false if not.</param>
		/// <param name="aEvent">An optional WaitHandle to be signalled whent he call has been processed.</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode EnableUV(bool aBlocking, bool aEnabled, System.Threading.WaitHandle aEvent)
		{
			IntPtr eventHandle = IntPtr.Zero;

			// A null event becomes a zero handle; a non-null one must stay open until it is
			// signalled.
			if (aEvent != null)
				eventHandle = aEvent.SafeWaitHandle.DangerousGetHandle();

			// Enabling UV includes a warm-up wait, so a blocking call can take several seconds.
			return LowLevelAPI.EnableUV(aBlocking, aEnabled, eventHandle);


		}

		/// <summary>
		/// Returns the amount of time it takes for the UV source to warm up. If no UV source is available
		/// then 0 is returned. For use with the static plug and monochrome cameras only.
		/// </summary>
		/// <param name="aSettings">The camera settings in operation.</param>
		/// <param name="aWarmupTime">The warm up time in msecs. 0 if no warmup is necessary.</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode GetUVWarmupTime(ref CameraSettings aSettings, ref Int32 aWarmupTime)
		{
			// aWarmupTime is in milliseconds, and 0 means no warm-up or no UV source.
			return LowLevelAPI.GetUVWarmupTime(ref aSettings, ref aWarmupTime);
		}

		/// <summary>
		/// Returns how long the UV has been illuminated.
		/// For use with the static plug and monochrome cameras only.
		/// </summary>
		/// <returns>Time last UV bulb was switched on in msecs. -1 if UV isn't on.</returns>
		public static Int32 GetUVEnabledTime()
		{
			// A value of -1 means UV is off, so it must be checked before being used as a
			// duration.
			return LowLevelAPI.GetUVEnabledTime();
		}
		#endregion
		#region Enables Twain
		/// <summary>
		/// Enables the use of twain scanners.
		/// </summary>
		/// <param name="aEnabled">TRUE to enable them.</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode EnableTwainScanners (bool aEnabled)
		{
			// Affects only whether twain scanners are used.
			return LowLevelAPI.EnableTwainScanners(aEnabled);
		}
		#endregion
		#endregion
	}
}
