using System;
using System.Drawing;
using System.Runtime.InteropServices;

using Microsoft.Interop.GdiPlus;

using TORRADOR.Readers.FullPage;
using TORRADOR.Readers.Interop;
using LowLevel = TORRADOR.Readers.FullPage.LowLevel;

namespace TORRADOR.Readers.Modules
{
	/// <summary>
	/// Classes for hooking directly into the reader's image processing engine.
	/// </summary>
	public class Imaging
	{
		#region Public constants (post-processing operations)
		/// <summary>
		/// No operations
		/// </summary>
		public const int PP_NONE = 0;
		/// <summary>
		/// Demosaic to full colour
		/// </summary>
		public const int PP_DEMOSAIC = 1;
		/// <summary>
		/// Normalise the black and white points
		/// </summary>
		public const int PP_NORMALISE = 2;
		/// <summary>
		/// Resize the doc image to 800x400
		/// </summary>
		public const int PP_SMALL = 4;
		/// <summary>
		/// Crop to a set of dimensions in inch coordinates
		/// </summary>
		public const int PP_CROP = 8;
		/// <summary>
		/// Perform automatic rotation
		/// </summary>
		public const int PP_ROTATE = 16;
		/// <summary>
		/// Perform barrel distortion correction around the edges of the image
		/// </summary>
		public const int PP_DEBARREL = 32;
		/// <summary>
		/// Reposition the document using hard-coded values
		/// </summary>
		public const int PP_RELOCATEDOCUMENT = 64;
		/// <summary>
		/// Sharpen text and vertical image edges - for camera only
		/// /// </summary>
		public const int PP_SHARPEN = 128;
		/// <summary>
		/// Full greyscale
		/// </summary>
		public const int PP_FULLGREY = 256;
		/// <summary>
		/// Gamma only
		/// </summary>
		public const int PP_GAMMA = 512;
		/// <summary>
		/// Contrast only
		/// </summary>
		public const int PP_CONTRAST = 1024;
		/// <summary>
		/// Colour hue
		/// </summary>
		public const int PP_COLOURHUE = 2048;
		/// <summary>
		/// Edge Enhancement
		/// </summary>
		public const int PP_EDGE_ENHANCE = 4096;
		/// <summary>
		/// Use a true CCD matrix - not an automatic one. 
		/// </summary>
		public const int PP_TRUE_COLOUR = 8192;
		/// <summary>
		/// Split the resulting de-mosaiced image into tiles.
		/// </summary>
		public const int PP_SPLIT = 16384;

		#endregion
		#region Public methods
		/// <summary>
		/// Converts a bitmap from a pointer to it into a System Bitmap.
		/// </summary>
		/// <param name="aPtr">Pointer to Bitmap.</param>
		/// <returns></returns>
		public static System.Drawing.Bitmap PtrToBitmap(IntPtr aPtr)
		{
			// The pointer is read as the layout of a native GDI+ Bitmap object so that its native
			// image handle can be taken from it.
			BitmapUnmanaged bmp = (BitmapUnmanaged)Marshal.PtrToStructure(aPtr, typeof(BitmapUnmanaged));

			// The fields are copied across because ToManagedBitmap only works on this interop
			// Bitmap type.
			Microsoft.Interop.GdiPlus.Bitmap unManagedBitmap = new Microsoft.Interop.GdiPlus.Bitmap();

			unManagedBitmap.vTable = (int)bmp.vTable;
			unManagedBitmap.nativeImage = bmp.nativeImage;
			unManagedBitmap.loadStatus = bmp.loadStatus;
			unManagedBitmap.lastResult = bmp.lastResult;

			// Under Mono the pointer is itself the native image handle, so it replaces the field
			// read from the structure.
			if( Type.GetType( "Mono.Runtime" ) != null )
			{
				unManagedBitmap.nativeImage = aPtr;
			}

			// Returns null if the native bits could not be locked.
			return API.ToManagedBitmap(unManagedBitmap);
		}
		#endregion
		#region Initialise, Shutdown, IsInitialised and CancelQueue
		/// <summary>
		/// Initialise the Image Processing module. Also used to override default 
		/// settings by DLL load method.
		/// </summary>
		/// <param name="aCamSettings">The camera settings in use.</param>
		/// <param name="aReaderDir">The root directory from which to fetch config file (can be NULL - default used).</param>
		/// <param name="aDirtDetectSettings">Control values for dirt detection.</param>
		/// <param name="aImgSettings">Image crop settings.</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode Initialise (
			ref CameraSettings	aCamSettings, 
			string				aReaderDir, 
			ref DirtDetectSet	aDirtDetectSettings, 
			ref ImgSettings		aImgSettings)	
		{
			// This default is returned only if neither branch sets err, which cannot happen; both
			// branches assign it.
			ErrorCode err = ErrorCode.NO_ERROR_OCCURRED;

			// Call the function in two different ways, depending on whether aReaderDir is NULL or not
			if (aReaderDir == null)
			{
				// A null directory is passed as a zero pointer so that the native side falls back
				// to its default config location.
				err = LowLevelAPI.ImageProcessingInitialise (ref aCamSettings, IntPtr.Zero, ref aDirtDetectSettings, ref aImgSettings);
			}
			else
			{
				// The string is pinned so that its address stays valid for the whole native call.
				GCHandle readerDir = Marshaller.CreatePinnedAnsiString(aReaderDir);

				// The handle is freed in finally so the pin is released even if the native call
				// throws.
				try
				{
					err = LowLevelAPI.ImageProcessingInitialise (ref aCamSettings, readerDir.AddrOfPinnedObject(), ref aDirtDetectSettings, ref aImgSettings);
				}
				finally
				{
					Marshaller.FreeGCHandles(readerDir);
				}
			}

			return err;
		}
		/// <summary>
		/// Shutdown and release resources.
		/// </summary>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode Shutdown ()
		{
			// Does not shut down the camera module; that has its own Shutdown.
			return LowLevelAPI.ImageProcessingShutdown ();
		}
		/// <summary>
		/// Check whether the module has been successfully initialised.
		/// </summary>
		/// <returns>True if initialsed module.</returns>
		public static bool IsInitialised ()
		{
			return LowLevelAPI.IsImageProcessingInitialised ();
		}
		/// <summary>
		/// Check whether the module is currently active with images.
		/// </summary>
		/// <returns>True if the module is processing.</returns>
		public static bool IsActive ()
		{
			return LowLevelAPI.IsImageProcessingActive ();
		}

		/// <summary>
		/// Cancel any existing calls queued for processing.
		/// </summary>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode CancelQueue ()
		{
			return LowLevelAPI.ImageProcessingCancelQueue ();
		}
		#endregion
		#region Locate and Read Codeline
		/// <summary>
		/// Crop out the codeline from the source image given by aInputImage, and 
		/// create a new image containing the relocated codeline.
		/// </summary>
		/// <param name="aInputImage">Pointer to input image.</param>
		/// <param name="aOutputImage">Pointer to output image (NULL on fail/error).</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode CropToCodeline (
			IntPtr	aInputImage, 
			ref IntPtr aOutputImage)
		{
			// On failure aOutputImage is set to a null pointer, so callers should check the
			// returned code before using it.
			return LowLevelAPI.ImageCropToCodeline (aInputImage, ref aOutputImage);
		}

		/// <summary>
		/// Crop out the codeline from the source image given by aInputImage, and 
		/// create a new image containing the relocated codeline and its location.
		/// </summary>
		/// <param name="aInputImage">Pointer to input image.</param>
		/// <param name="aOutputImage">Pointer to output image (NULL on fail/error).</param>
		/// <param name="aCodelineLocation">Location of codeline(x, y, width, height)</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode CropToCodelineEx (
			IntPtr	aInputImage, 
			ref IntPtr aOutputImage, ref Box aCodelineLocation)
		{
			return LowLevelAPI.ImageCropToCodelineEx (aInputImage, ref aOutputImage,ref aCodelineLocation);
		}
		/// <summary>
		/// Crop out the photo from the source image given by aInputImage, and 
		/// create a new image containing the relocated photo.
		/// </summary>
		/// <param name="aInputImage">Pointer to input image.</param>
		/// <param name="aOutputImage">Pointer to output image (NULL on fail/error).</param>
		/// <param name="aSettings">Photo crop settings in use.</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode CropToPhoto (
			IntPtr	aInputImage, 
			ref IntPtr aOutputImage, 
			ref PhotoSettings aSettings)
		{
			// aSettings is passed by reference, so the native side may update it.
			return LowLevelAPI.ImageCropToPhoto (aInputImage, ref aOutputImage, ref aSettings);
		}

		/// <summary>
		/// Takes an input image pointer and crops to a face image with some spare 
		/// whitespace. If several possible rotations are needed it tries all permutations 
		/// and returns the one with face and a left or right profile.
		/// </summary>
		/// <param name="aInputImage">The input image, must be in a supported format: CCITTG3/G4 or array of image pointers.</param>
		/// <param name="aOutputImage">The returned image is always in 24bpp colour.</param>
		/// <param name="aTryAllRotationsNeeded">Whether to try all rotations or only the one passed.</param>
		/// <param name="aRotationsNeeded">This should be the number of 90 degree rotations 
		/// that need to be done to get the face image up the right way.</param>
		/// <param name="aRotationFound">The returned rotation that was successful.</param>
		/// <param name="aFaceLocation">The face element location measured from the original input image.</param>
		/// <param name="aCropLocation">The crop location measured from the original input image.</param>
		/// <param name="aFaceLocationRotated">The face element location measured from the rotated input image.</param>
		/// <param name="aCropLocationRotated">The crop location measured from the rotated input image.</param>
		/// <param name="aCropToPhoto">Whether to crop to 35x45mm (the photo) or to a face image with some white space.</param>
		/// <param name="aScaleFactor">How much to shrink the image when searching - lower helps capture a face. The universe is 12000.</param>
		/// <param name="aEyeCount">How many eyes that have been located to support the face. If this is &lt; 2 then the find is inconclusive.</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode CropToFace (
			IntPtr	aInputImage, 
			ref IntPtr aOutputImage, 
			bool aTryAllRotationsNeeded, 
			Int32 aRotationsNeeded, 
			ref Int32 aRotationFound,
			ref Box aFaceLocation, 
			ref Box aCropLocation,
			ref Box aFaceLocationRotated, 
			ref Box aCropLocationRotated,
			bool aCropToPhoto,
			Int32 aScaleFactor, 
			ref Int32 aEyeCount)
		{
			// The four Box results give both original-image and rotated-image coordinates; they
			// only match when aRotationFound is 0.
			return LowLevelAPI.ImageCropToFace(aInputImage, ref aOutputImage, aTryAllRotationsNeeded, aRotationsNeeded, ref aRotationFound, 
				ref aFaceLocation, ref aCropLocation, ref aFaceLocationRotated, ref aCropLocationRotated, aCropToPhoto, aScaleFactor, ref aEyeCount);
	}

		/// <summary>
		/// Read a codeline a specific image. Any junk without the start sentinel is 
		/// ignored, so a serial number won't be read.
		/// </summary>
		/// <param name="aBlocking">Whether the function waits for processing to finish.</param>
		/// <param name="aInputImage">Pointer to an image. NULL signifies that no image is available.</param>
		/// <param name="aVisibleLight">Input image is in visible light.</param>
		/// <param name="aOCRSettings">OCR settings. Handles text/ocr and exposure status.</param>
		/// <param name="aOCRUserSettings">OCR settings. Handles codeline alignment check.</param>
		/// <param name="aDocPosition">Document position in the image.</param>
		/// <param name="aTooLight">Whether or not the image is too light (full of text).</param>
		/// <param name="aDocUpsideDown">Whether or not the document is upside down.</param>
		/// <param name="aThresholdUsed">Threshold used to read codeline.</param>
		/// <param name="aDataCallback">Callback to call when processing is finished.</param>
		/// <param name="aParam">Parameter to return with the image.</param>
		/// <param name="aSequenceNum">Sequence number to infer to the user.</param>
		/// <param name="aEvent">An Event that will be signalled when aDataCallback has been called.</param>
		/// /// <param name="aImgSettings">Image crop settings.</param>
		/// <param name="aDocPosSettings">Doc position settings.</param>
		/// <param name="aDirtPosn">Position where the dirt was found</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode ReadCodeline (
			bool				aBlocking, 
			IntPtr				aInputImage, 
			bool				aVisibleLight, 
			ref OCRSettings		aOCRSettings, 
			ref OCRUserSettings	aOCRUserSettings, 
			ref Box				aDocPosition, 
			ref bool			aTooLight, 
			ref bool			aDocUpsideDown, 
			ref Int32			aThresholdUsed, 
			LowLevel.DataDelegate aDataCallback,
			IntPtr				aParam,
			Int32				aSequenceNum,
			System.Threading.WaitHandle	aEvent,
			ref ImgSettings		aImgSettings,
			ref DocPositionSettings aDocPosSettings,
			ref int				aDirtPosn)
		{
			// Default the two optional parameters
			IntPtr eventHandle = IntPtr.Zero;
			// A null WaitHandle is passed as a zero handle. The raw handle is not ref-counted, so
			// the caller must keep aEvent alive until it is signalled.
			if (aEvent != null)
				eventHandle = aEvent.SafeWaitHandle.DangerousGetHandle();

			// Cast the callback delegate (if any) appropriately.
			MulticastDelegate objectToCall = null;
			// The native call takes a general delegate; null means no callback is made.
			if (aDataCallback != null)
				objectToCall = (MulticastDelegate)aDataCallback;

			// When aBlocking is false the callback may run after this returns, so the caller must
			// keep aDataCallback referenced until then or it may be collected.
			return LowLevelAPI.ImageReadCodeline(aBlocking, aInputImage, aVisibleLight, ref aOCRSettings, ref aOCRUserSettings, 
				ref aDocPosition, ref aTooLight, ref aDocUpsideDown, ref aThresholdUsed, objectToCall, aParam, aSequenceNum, eventHandle, ref aImgSettings, ref aDocPosSettings,
				ref aDirtPosn);

}

	
		/// <summary>
		/// Read a codeline a specific image. Any junk without the start sentinel is 
		/// ignored, so a serial number won't be read.
		/// </summary>
		/// <param name="aBlocking">Whether the function waits for processing to finish.</param>
		/// <param name="aInputImage">Pointer to an image. NULL signifies that no image is available.</param>
		/// <param name="aVisibleLight">Input image is in visible light.</param>
		/// <param name="aOCRSettings">OCR settings. Handles text/ocr and exposure status.</param>
		/// <param name="aOCRUserSettings">OCR settings. Handles codeline alignment check.</param>
		/// <param name="aDocPosition">Document position in the image.</param>
		/// <param name="aTooLight">Whether or not the image is too light (full of text).</param>
		/// <param name="aDocUpsideDown">Whether or not the document is upside down.</param>
		/// <param name="aThresholdUsed">Threshold used to read codeline.</param>
		/// <param name="aDataCallback">Callback to call when processing is finished.</param>
		/// <param name="aParam">Parameter to return with the image.</param>
		/// <param name="aSequenceNum">Sequence number to infer to the user.</param>
		/// <param name="aEvent">An Event that will be signalled when aDataCallback has been called.</param>
		/// /// <param name="aImgSettings">Image crop settings.</param>
		/// <param name="aDocPosSettings">Doc position settings.</param>
		/// <param name="aDirtPosn">Position where the dirt was found</param>
		/// <param name="aCodelineLocation">CodelineLocation</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode ReadCodelineEx(bool aBlocking, IntPtr aInputImage, bool aVisibleLight, ref OCRSettings aOCRSettings,
			ref OCRUserSettings aOCRUserSettings, ref Box aDocPosition, ref bool aTooLight, ref bool aDocUpsideDown, ref Int32 aThresholdUsed, 
			LowLevel.DataDelegate aDataCallback,IntPtr aParam,Int32 aSequenceNum, System.Threading.WaitHandle aEvent, ref ImgSettings aImgSettings,
			ref DocPositionSettings aDocPosSettings, ref int aDirtPosn, ref Box aCodelineLocation)
		{
			// Default the two optional parameters
			IntPtr eventHandle = IntPtr.Zero;
			// The same handling as ReadCodeline: a null event becomes a zero handle, and the
			// caller keeps aEvent alive until it is signalled.
			if (aEvent != null)
				eventHandle = aEvent.SafeWaitHandle.DangerousGetHandle();

			// Cast the callback delegate (if any) appropriately.
			MulticastDelegate objectToCall = null;
			// Null means no completion callback.
			if (aDataCallback != null)
				objectToCall = (MulticastDelegate)aDataCallback;

			// This is the same as ReadCodeline but also returns the codeline location in
			// aCodelineLocation.
			return LowLevelAPI.ImageReadCodelineEx(aBlocking, aInputImage, aVisibleLight, ref aOCRSettings, ref aOCRUserSettings, 
				ref aDocPosition, ref aTooLight, ref aDocUpsideDown, ref aThresholdUsed, objectToCall, aParam, aSequenceNum, eventHandle, ref aImgSettings, ref aDocPosSettings,
				ref aDirtPosn, ref aCodelineLocation);

		}

		/// <summary>
		/// Read a codeline from a two-sided document.
		/// </summary>
		/// <param name="aBlocking">Whether the function waits for processing to finish..</param>
		/// <param name="aInputImage">Pointer to an image. NULL signifies that no image is available.</param>
		/// <param name="aVisibleLight">Input image is in visible light.</param>
		/// <param name="aOCRSettings">OCR settings. Handles text/ocr and exposure status.</param>
		/// <param name="aOCRUserSettings">Settings. Handles codeline alignment check.</param>
		/// <param name="aDocPosition">Document position in the image.</param>
		/// <param name="aTooLight">Whether or not the image is too light (full of text).</param>
		/// <param name="aDocUpsideDown">Whether or not the document is upside down.</param>
		/// <param name="aThresholdUsed">Threshold used to read codeline.</param>
		/// <param name="aDataCallback">Callback to call when processing is finished.</param>
		/// <param name="aParam">Parameter to return with the image.</param>
		/// <param name="aSequenceNum">Sequence number to infer to the user.</param>
		/// <param name="aEvent">An Event that will be signalled when aDataCallback has been called.</param>
		/// <param name="aImgSettings">Image crop settings.</param>
		/// <param name="aDocPosSettings">Doc position settings.</param>
		/// <param name="aDirtPosn">Position where the dirt was found</param>
		/// <param name="aInputImageRear">Image of the rear of the document.</param>
		/// <param name="aDocRearSide">Set to true if the document is on the rear side.</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode ReadCodelineTwoSided (
			bool								aBlocking, 
			IntPtr								aInputImage, 
			bool								aVisibleLight, 
			ref OCRSettings						aOCRSettings, 
			ref OCRUserSettings					aOCRUserSettings, 
			ref Box								aDocPosition, 
			ref bool							aTooLight, 
			ref bool							aDocUpsideDown, 
			ref Int32							aThresholdUsed, 
			LowLevel.DataDelegate				aDataCallback,
			IntPtr								aParam,
			Int32								aSequenceNum,
			System.Threading.WaitHandle			aEvent, 
			ref ImgSettings						aImgSettings,
			ref DocPositionSettings				aDocPosSettings,
			ref int								aDirtPosn, 
			IntPtr								aInputImageRear, 
			ref bool							aDocRearSide)
		{
			// Default the two optional parameters
			IntPtr eventHandle = IntPtr.Zero;

			// A null event becomes a zero handle; a non-null one must stay open until it is
			// signalled.
			if (aEvent != null)
				eventHandle = aEvent.SafeWaitHandle.DangerousGetHandle();

			// Cast the callback delegate (if any) appropriately.
			MulticastDelegate objectToCall = null;
			// Null means no completion callback.
			if (aDataCallback != null)
				objectToCall = (MulticastDelegate)aDataCallback;

			// aDocRearSide reports which of the two images the codeline was read from.
			return LowLevelAPI.ImageReadCodelineTwoSided (aBlocking, aInputImage, aVisibleLight, ref aOCRSettings, ref aOCRUserSettings, 
				ref aDocPosition, ref aTooLight, ref aDocUpsideDown, ref aThresholdUsed, objectToCall, aParam, aSequenceNum, eventHandle, ref aImgSettings,
				ref aDocPosSettings, ref aDirtPosn, aInputImageRear, ref aDocRearSide);
		}
		/// <summary>
		/// Read a codeline from a two-sided document.
		/// </summary>
		/// <param name="aBlocking">Whether the function waits for processing to finish..</param>
		/// <param name="aInputImage">Pointer to an image. NULL signifies that no image is available.</param>
		/// <param name="aVisibleLight">Input image is in visible light.</param>
		/// <param name="aOCRSettings">OCR settings. Handles text/ocr and exposure status.</param>
		/// <param name="aOCRUserSettings">Settings. Handles codeline alignment check.</param>
		/// <param name="aDocPosition">Document position in the image.</param>
		/// <param name="aTooLight">Whether or not the image is too light (full of text).</param>
		/// <param name="aDocUpsideDown">Whether or not the document is upside down.</param>
		/// <param name="aThresholdUsed">Threshold used to read codeline.</param>
		/// <param name="aDataCallback">Callback to call when processing is finished.</param>
		/// <param name="aParam">Parameter to return with the image.</param>
		/// <param name="aSequenceNum">Sequence number to infer to the user.</param>
		/// <param name="aEvent">An Event that will be signalled when aDataCallback has been called.</param>
		/// <param name="aImgSettings">Image crop settings.</param>
		/// <param name="aDocPosSettings">Doc position settings.</param>
		/// <param name="aDirtPosn">Position where the dirt was found</param>
		/// <param name="aInputImageRear">Image of the rear of the document.</param>
		/// <param name="aDocRearSide">Set to true if the document is on the rear side.</param>
		/// <param name="aCodelineLocation">Codeline location</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode ReadCodelineTwoSidedEx (bool aBlocking, IntPtr aInputImage, bool aVisibleLight, ref OCRSettings aOCRSettings, 
			ref OCRUserSettings aOCRUserSettings, ref Box aDocPosition, ref bool aTooLight, ref bool aDocUpsideDown, ref Int32 aThresholdUsed, 
			LowLevel.DataDelegate aDataCallback, IntPtr aParam, Int32 aSequenceNum,	System.Threading.WaitHandle aEvent, ref ImgSettings aImgSettings,
			ref DocPositionSettings	aDocPosSettings, ref int aDirtPosn, IntPtr aInputImageRear, ref bool aDocRearSide,
			ref Box aCodelineLocation)
		{
			// Default the two optional parameters
			IntPtr eventHandle = IntPtr.Zero;

			// A null event becomes a zero handle; a non-null one must stay open until it is
			// signalled.
			if (aEvent != null)
				eventHandle = aEvent.SafeWaitHandle.DangerousGetHandle();

			// Cast the callback delegate (if any) appropriately.
			MulticastDelegate objectToCall = null;
			// Null means no completion callback.
			if (aDataCallback != null)
				objectToCall = (MulticastDelegate)aDataCallback;

			// This is the same as ReadCodelineTwoSided plus the codeline location.
			return LowLevelAPI.ImageReadCodelineTwoSidedEx(aBlocking, aInputImage, aVisibleLight, ref aOCRSettings, ref aOCRUserSettings, 
				ref aDocPosition, ref aTooLight, ref aDocUpsideDown, ref aThresholdUsed, objectToCall, aParam, aSequenceNum, eventHandle, ref aImgSettings,
				ref aDocPosSettings, ref aDirtPosn, aInputImageRear, ref aDocRearSide, ref aCodelineLocation);
		}

		/// <summary>
		/// Perform a security check by comparing an received codeline with the one read from 
		/// the image.
		/// </summary>
		/// <param name="aBitmap">The image to read the codeline from.</param>
		/// <param name="aCodeline">The codeline to check against.</param>
		/// <param name="aResult">1 if match, 0 if not.</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode PerformSecurityCheck (
			IntPtr	aBitmap, 
			string	aCodeline, 
			ref Int32	aResult)
		{
			// The result is only meaningful when the returned code is NO_ERROR_OCCURRED.
			ErrorCode err = ErrorCode.NO_ERROR_OCCURRED;

			// The codeline is pinned as an ANSI string so the native side gets a fixed byte
			// pointer for the whole call.
			GCHandle codeline = Marshaller.CreatePinnedAnsiString(aCodeline);

			// The handle is freed in finally so the pin is always released.
			try
			{
				// aResult is 1 for a match and 0 otherwise.
				err = LowLevelAPI.ImagePerformSecurityCheck (aBitmap, codeline.AddrOfPinnedObject(), ref aResult);
			}
			finally
			{
				Marshaller.FreeGCHandles(codeline);
			}

			return err;
		}

		/// <summary>
		/// Validate the check digits for each element in the codeline.
		/// </summary>
		/// <param name="aCodeline">The codeline to validate the check digits for.</param>
		/// <param name="aResult">1 if all check digits are valid, 0 if not.</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode	ValidateCheckDigits (
			string	aCodeline, 
			ref Int32	aResult)
		{
			// The result is only meaningful when the returned code is NO_ERROR_OCCURRED.
			ErrorCode err = ErrorCode.NO_ERROR_OCCURRED;

			// The codeline is pinned as an ANSI string for the duration of the native call.
			GCHandle codeline = Marshaller.CreatePinnedAnsiString(aCodeline);

			try
			{
				// aResult is 1 only if every element's check digit is valid.
				err = LowLevelAPI.ValidateCheckDigits (codeline.AddrOfPinnedObject(), ref aResult);
			}
			finally
			{
				Marshaller.FreeGCHandles(codeline);
			}

			return err;
		}
		#endregion
		#region Image Converter, PostProcess Image, QaCodelineMeasurements
		/// <summary>
		/// Convert an image from one encapsulation format to another.
		/// </summary>
		/// <param name="aDestinationFormat">Format to convert the image to.</param>
		/// <param name="aInBuffer">Buffer in original format.</param>
		/// <param name="aOutBuffer">Buffer in converted format (NULL on fail).</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode ConvertFormat (
			ImageFormats aDestinationFormat, 
			byte[] aInBuffer, 
			out byte[] aOutBuffer)
		{
			// The conversion runs in two passes: first to learn the output size, then to fill the
			// buffer.
			ErrorCode err = ErrorCode.NO_ERROR_OCCURRED;
			// Filled in by the first pass with the byte count needed for the converted image.
			Int32 length = 0;

			// A null aInBuffer fails here and again at aInBuffer.Length below.
			GCHandle inBuffer = GCHandle.Alloc(aInBuffer, GCHandleType.Pinned);
			try
			{
				// A zero output pointer asks only for the required length.
				err = LowLevelAPI.ImageConvertFormat ((Int32)aDestinationFormat, inBuffer.AddrOfPinnedObject(), aInBuffer.Length, 
					IntPtr.Zero, ref length);
			}
			finally
			{
				// The input is unpinned between passes and pinned again, because each pin lasts
				// only as long as its own call.
				Marshaller.FreeGCHandles (inBuffer);
			}

			// aOutBuffer is set on both branches, as an out parameter requires.
			if (err == ErrorCode.NO_ERROR_OCCURRED)
			{
				// This is allocated at exactly the size reported by the first pass.
				aOutBuffer = new byte[length];

				inBuffer = GCHandle.Alloc (aInBuffer, GCHandleType.Pinned);
				// The output is pinned so the native side can write into its fixed address.
				GCHandle outBuffer = GCHandle.Alloc(aOutBuffer, GCHandleType.Pinned);
				try
				{
					// length is passed again as the buffer capacity.
					err = LowLevelAPI.ImageConvertFormat ((Int32)aDestinationFormat, inBuffer.AddrOfPinnedObject(), 
						aInBuffer.Length, outBuffer.AddrOfPinnedObject(), ref length);
				}
				finally
				{
					// Both pins are released even if the second pass throws.
					Marshaller.FreeGCHandles (inBuffer);
					Marshaller.FreeGCHandles (outBuffer);
				}
			}

			else
			{
				// On failure the caller gets null, not an empty array.
				aOutBuffer = null;
			}

			return err;
		}

		/// <summary>
		/// Perform requested processing on an image.
		/// </summary>
		/// <param name="aBlocking">Whether to wait for a response.</param>
		/// <param name="aInputImage">Input image in CCITTG3 or block format.</param>
		/// <param name="aLight">Image acquisition lighting state.</param>
		/// <param name="aLightingBanks">Image acquisition bank(s).</param>
		/// <param name="aColour">T=colour image, F=greyscale.</param>
		/// <param name="aOperations">Image operations as defined in the class.</param>
		/// <param name="aDMQuality">Debarrel/Media stretching settings.</param>
		/// <param name="aCorrectionMatrix">Conversion matrix to use.</param>
		/// <param name="aGammaValue">Gamma value to use when correcting images.</param>
		/// <param name="aCamSettings">Camera settings in current use.</param>
		/// <param name="aDocDetectSettings">Doc detect settings in current use.</param>
		/// <param name="aDocPosition">Doc position in current use.</param>
		/// <param name="aDataCallback">Callback to call when processing is finished.</param>
		/// <param name="aParam">Parameter to return with the image.</param>
		/// <param name="aSequenceNum">Sequence number to infer to the user.</param>
		/// <param name="aEvent">An Event that will be signalled when aDataCallback has been called.</param>
		/// <param name="aDocPosSettings">Doc position settings.</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode PostProcessImage (bool aBlocking, IntPtr aInputImage, Int32 aLight, Int32 aLightingBanks, bool aColour,
			Int32 aOperations, Int32 aDMQuality, Int32 aCorrectionMatrix, float aGammaValue,
			ref CameraSettings aCamSettings, ref DocDetectSettings aDocDetectSettings, 
			ref Box aDocPosition, LowLevel.DataDelegate aDataCallback, IntPtr aParam, 
			Int32 aSequenceNum, System.Threading.WaitHandle aEvent, ref DocPositionSettings aDocPosSettings)
		{
			// Default the two optional parameters
			IntPtr eventHandle = IntPtr.Zero;

			// A null event becomes a zero handle; a non-null one must stay open until it is
			// signalled.
			if (aEvent != null)
				eventHandle = aEvent.SafeWaitHandle.DangerousGetHandle();

			// Cast the callback delegate (if any) appropriately.
			MulticastDelegate objectToCall = null;
			// Null means no completion callback; when not blocking, the delegate must stay
			// referenced until it is called.
			if (aDataCallback != null)
				objectToCall = (MulticastDelegate)aDataCallback;

			// aOperations is a bitwise OR of the PP_ constants. For example, PP_DEMOSAIC |
			// PP_NORMALISE | PP_ROTATE gives 1 + 2 + 16 = 19.
			return LowLevelAPI.ImagePostProcessImage (aBlocking, aInputImage, aLight, aLightingBanks, aColour, aOperations, aDMQuality, 
				aCorrectionMatrix, aGammaValue, ref aCamSettings, ref aDocDetectSettings, ref aDocPosition, objectToCall, aParam, aSequenceNum, 
				eventHandle, ref aDocPosSettings);
		}

		/// <summary>
		/// Perform requested processing on an image.
		/// </summary>
		/// <param name="aBlocking">Whether to wait for a response.</param>
		/// <param name="aInputImage">Input image in CCITTG3 or block format.</param>
		/// <param name="aLight">Image acquisition lighting state.</param>
		/// <param name="aLightingBanks">Image acquisition bank(s).</param>
		/// <param name="aColour">T=colour image, F=greyscale.</param>
		/// <param name="aOperations">Image operations as defined in the class.</param>
		/// <param name="aDMQuality">Debarrel/Media stretching settings.</param>
		/// <param name="aCorrectionMatrix">Conversion matrix to use.</param>
		/// <param name="aGammaValue">Gamma value to use when correcting images.</param>
		/// <param name="aCamSettings">Camera settings in current use.</param>
		/// <param name="aDocDetectSettings">Doc detect settings in current use.</param>
		/// <param name="aDocPosition">Doc position in current use.</param>
		/// <param name="aDocPositionSide2">Doc position in current use for second side.</param>
		/// <param name="aDataCallback">Callback to call when processing is finished.</param>
		/// <param name="aParam">Parameter to return with the image.</param>
		/// <param name="aSequenceNum">Sequence number to infer to the user.</param>
		/// <param name="aEvent">An Event that will be signalled when aDataCallback has been called.</param>
		/// <param name="aDocPosSettings">Doc position settings side 1.</param>
		/// <param name="aDocPosSettingsSide2">Doc position settings side 2.</param>
		/// <returns>ERR_NOERROR if successful with one of the error codes otherwise.</returns>
		public static ErrorCode PostProcessImageTwoSided (bool aBlocking, IntPtr aInputImage, int aLight, int aLightingBanks, bool aColour,
			int aOperations, int aDMQuality, int aCorrectionMatrix, float aGammaValue,
			ref CameraSettings aCamSettings, ref DocDetectSettings aDocDetectSettings, 
			ref Box aDocPosition, ref Box aDocPositionSide2, LowLevel.DataDelegate aDataCallback, IntPtr aParam, 
			int aSequenceNum, System.Threading.WaitHandle aEvent, ref DocPositionSettings aDocPosSettings,
			ref DocPositionSettings	aDocPosSettingsSide2)
		{
			// Default the two optional parameters
			IntPtr eventHandle = IntPtr.Zero;

			// A null event becomes a zero handle; a non-null one must stay open until it is
			// signalled.
			if (aEvent != null)
				eventHandle = aEvent.SafeWaitHandle.DangerousGetHandle();

			// Cast the callback delegate (if any) appropriately.
			MulticastDelegate objectToCall = null;
			// Null means no completion callback; when not blocking, the delegate must stay
			// referenced until it is called.
			if (aDataCallback != null)
				objectToCall = (MulticastDelegate)aDataCallback;

			// Each side is given its own position and position settings, in front then rear order.
			return LowLevelAPI.ImagePostProcessImageTwoSided (aBlocking, aInputImage, aLight, aLightingBanks, aColour, aOperations, 
				aDMQuality, aCorrectionMatrix, aGammaValue, ref aCamSettings, ref aDocDetectSettings, ref aDocPosition, ref aDocPositionSide2, 
				objectToCall, aParam, aSequenceNum, eventHandle, ref aDocPosSettings, ref aDocPosSettingsSide2);
}

		/// <summary>
		/// Convert a pointer to a QaCodelineMeasurements object.
		/// </summary>
		/// <param name="aDataHandle">The pointer to QaCodelineMeasurements.</param>
		/// <param name="aDataLength">Data Length.</param>
		/// <returns>The converted qa measurement.</returns>
		public static QaCodelineMeasurements PtrToQaCodelineMeasurements(IntPtr aDataHandle, Int32 aDataLength)
		{
			// aDataLength is passed through so the conversion can size what it reads from the
			// pointer.
			return Marshaller.PtrToQaCodelineMeasurements(aDataHandle, aDataLength);
		}
		#endregion
	}
}
