/*
 * Declares the platform-invoke entry points of one native reader library, grouped by subsystem:
 * document feeder, camera, image processing, decoder plugins, quality measurements, RF chip
 * access, reader settings and versions, signalling, swipe devices and UHF tags. Each declaration
 * is a static extern bound to a native export by its exact name and by the position and size of
 * its arguments, and every one uses the Cdecl convention with ANSI strings. Most subsystems pair
 * an initialise call with a shutdown call and one-byte boolean state queries. Many long-running
 * operations share one argument shape: a blocking flag, a callback delegate, an opaque aParam, a
 * sequence number and an event handle. Settings travel as structs passed by ref, text as raw
 * pointers or StringBuilder buffers, and most results come back as ErrorCode values.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using TORRADOR.Readers.FullPage;
using static TORRADOR.Readers.Modules.RF;
using static TORRADOR.Readers.Modules.Swipe;
using static TORRADOR.Readers.Modules.UHF;

namespace TORRADOR.Readers.Interop
{
    /// <summary>
    /// The .NET declarations of the functions exported by the native low level reader API, which
    /// the Modules classes wrap one by one.
    /// </summary>
    internal class LowLevelAPI
    {
        /// <summary>
        /// Every import in the class names this one library, so changing it here moves all entry
        /// points at once; no EntryPoint is set anywhere, so each C# method name must equal its
        /// native export name exactly, and the runtime adds the platform's library extension while
        /// probing.
        /// </summary>
        private const string Library = "TORRADORReader";

        // Document feeder (FullPage.Reader)
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern void InsertDocument();
        /// <summary>
        /// The feeder calls take no arguments, and this one returns void, so a failure cannot reach
        /// the caller through this declaration.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern void EjectDocument();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern void ClearDocumentCounter();
        /// <summary>
        /// The count is the return value itself, a plain 32-bit integer rather than an ErrorCode,
        /// so there is no separate status to check.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern Int32 GetDocumentCount();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern void DocumentProcessingComplete();

        // Camera
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode CameraInitialise(ref CameraSettings aSettings, string aReaderDir, byte aStartSuspended);
        /// <summary>
        /// CameraShutdown, CameraSuspend and CameraCancelQueue take no arguments; of the lifecycle
        /// calls only CameraResume needs the settings struct again.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode CameraShutdown();
        /// <summary>
        /// CameraSettings is passed by address and copied back after the call, so any fields the
        /// native side writes show up in the caller's variable.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode CameraResume(ref CameraSettings aSettings);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode CameraSuspend();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern void TurnOffIllum();
        /// <summary>
        /// The three callbacks reach native code as function pointers the marshaller builds from
        /// the delegates; those pointers stay valid only while the delegate objects are alive, so
        /// if native code calls them after this returns, the caller must hold a reference to each
        /// until detection ends. aParam and aEvent cross as raw pointer values with no conversion,
        /// and each bool is a single byte because of MarshalAs I1.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode CameraDetectDocument([MarshalAs(UnmanagedType.I1)] bool aBlocking, [MarshalAs(UnmanagedType.I1)] bool aUseUV, [MarshalAs(UnmanagedType.I1)] bool aQA, ref Box aDocPosition, ref CameraSettings aCamSettings, ref OCRUserSettings aOCRUserSettings, ref DocDetectSettings aDocDetectSettings, MulticastDelegate aDocFoundCallback, MulticastDelegate aDocRemovedCallback, MulticastDelegate aValidateDocPosCallback, IntPtr aParam, IntPtr aEvent, ref DocPositionSettings aDocPosSettings, ref ImgSettings aImgSettings, Int32 aFlashIllum);
        /// <summary>
        /// Argument order differs from CameraDetectDocument: aBlocking comes ninth here instead of
        /// first. P/Invoke binds purely by position, so reordering these parameters would hand
        /// native code the wrong values with no compile error. aDocFound is an in/out one-byte bool
        /// copied back after the call.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode LocateDocument([MarshalAs(UnmanagedType.I1)] bool aUseUV, [MarshalAs(UnmanagedType.I1)] bool aQA, ref Box aDocPosition, [MarshalAs(UnmanagedType.I1)] ref bool aDocFound, ref CameraSettings aCamSettings, ref OCRUserSettings aOCRUserSettings, ref DocDetectSettings aDocDetectSettings, [MarshalAs(UnmanagedType.I1)] bool aBlocking, IntPtr aEvent, ref DocPositionSettings aDocPosSettings, ref ImgSettings aImgSettings);
        /// <summary>
        /// The two-sided form adds a second Box and a second DocPositionSettings, one per side; the
        /// side 1 and side 2 arguments sit at fixed positions, so swapping them swaps which side's
        /// data lands where.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode LocateDocumentTwoSided([MarshalAs(UnmanagedType.I1)] bool aUseUV, [MarshalAs(UnmanagedType.I1)] bool aQA, ref Box aDocPosition, ref Box aDocPositionSide2, [MarshalAs(UnmanagedType.I1)] ref bool aDocFound, ref CameraSettings aCamSettings, ref OCRUserSettings aOCRUserSettings, ref DocDetectSettings aDocDetectSettings, [MarshalAs(UnmanagedType.I1)] bool aBlocking, IntPtr aEvent, ref DocPositionSettings aDocPosSettings, ref DocPositionSettings aDocPosSettingsSide2, ref ImgSettings aImgSettings);
        /// <summary>
        /// Same layout as CameraDetectDocument with aDocPositionSide2 after aDocPosition and
        /// aDocPosSettingsSide2 after aDocPosSettings; the delegate lifetime rule applies to its
        /// three callbacks too.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode CameraDetectDocumentTwoSided([MarshalAs(UnmanagedType.I1)] bool aBlocking, [MarshalAs(UnmanagedType.I1)] bool aUseUV, [MarshalAs(UnmanagedType.I1)] bool aQA, ref Box aDocPosition, ref Box aDocPositionSide2, ref CameraSettings aCamSettings, ref OCRUserSettings aOCRUserSettings, ref DocDetectSettings aDocDetectSettings, MulticastDelegate aDocFoundCallback, MulticastDelegate aDocRemovedCallback, MulticastDelegate aValidateDocPosCallback, IntPtr aParam, IntPtr aEvent, ref DocPositionSettings aDocPosSettings, ref DocPositionSettings aDocPosSettingsSide2, ref ImgSettings aImgSettings, Int32 aFlashIllum);
        /// <summary>
        /// aLight and aLightingBanks go as plain 32-bit integers, so native code receives whatever
        /// numeric value the caller builds; aSequenceNum is an ordinary integer sent with the
        /// request alongside the data callback.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode CameraTakeSnapshot([MarshalAs(UnmanagedType.I1)] bool aBlocking, Int32 aLight, Int32 aLightingBanks, ref BrightnessSettings aBrightnessSettings, ref CameraSettings aCamSettings, MulticastDelegate aDataCallback, IntPtr aParam, Int32 aSequenceNum, IntPtr aEvent);
        /// <summary>
        /// The return is marked I1 because the export yields a one-byte bool; without the attribute
        /// the marshaller would read a four-byte BOOL and could treat stray upper bytes as true.
        /// The other Is queries below use the same convention.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool IsCameraInitialised();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool IsCameraSuspended();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool IsCameraActive();
        /// <summary>
        /// Returns an ErrorCode, unlike TurnOffIllum above, which reports nothing.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode CameraCancelQueue();
        /// <summary>
        /// One export covers both on and off through aEnabled; it has no callback parameter, only
        /// the blocking flag and the aEvent handle.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode EnableUV([MarshalAs(UnmanagedType.I1)] bool aBlocking, [MarshalAs(UnmanagedType.I1)] bool aEnabled, IntPtr aEvent);
        /// <summary>
        /// aWarmupTime is ref, so the caller must initialise an Int32 before calling; the native
        /// value is copied back into that variable on return, and the CameraSettings struct is
        /// likewise passed by address.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode GetUVWarmupTime(ref CameraSettings aSettings, ref Int32 aWarmupTime);
        /// <summary>
        /// Returns the time directly as an Int32 with no ErrorCode, whereas GetUVWarmupTime reports
        /// through a ref argument.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern Int32 GetUVEnabledTime();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode EnableTwainScanners([MarshalAs(UnmanagedType.I1)] bool aEnabled);

        // Imaging
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ImageProcessingInitialise(ref CameraSettings aCamSettings, IntPtr aReaderDir, ref DirtDetectSet aDirtDetectSettings, ref ImgSettings aImgSettings);
        /// <summary>
        /// The initialiser above takes the reader directory as an IntPtr, while CameraInitialise
        /// takes a managed string the marshaller converts to ANSI; with the IntPtr form the caller
        /// allocates and frees the native string itself.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ImageProcessingShutdown();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool IsImageProcessingInitialised();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool IsImageProcessingActive();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ImageProcessingCancelQueue();
        /// <summary>
        /// aOutputImage is ref IntPtr: native code writes an address into it and the marshaller
        /// copies back only that address, never the image bytes behind it. aInputImage is likewise
        /// a bare pointer that must stay valid for the call.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ImageCropToCodeline(IntPtr aInputImage, ref IntPtr aOutputImage);
        /// <summary>
        /// Same as ImageCropToCodeline with a Box appended, passed by address so native code can
        /// write the codeline location into the caller's struct.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ImageCropToCodelineEx(IntPtr aInputImage, ref IntPtr aOutputImage, ref Box aCodelineLocation);
        /// <summary>
        /// PhotoSettings goes by ref, so fields written by native code are visible in the caller's
        /// struct after the call.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ImageCropToPhoto(IntPtr aInputImage, ref IntPtr aOutputImage, ref PhotoSettings aSettings);
        /// <summary>
        /// Six outputs come back by ref: aRotationFound and aEyeCount as integers, and four Box
        /// values for face and crop locations before and after rotation. aTryAllRotationsNeeded and
        /// aCropToPhoto are one-byte bools; aRotationsNeeded and aScaleFactor are plain integers
        /// passed in.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ImageCropToFace(IntPtr aInputImage, ref IntPtr aOutputImage, [MarshalAs(UnmanagedType.I1)] bool aTryAllRotationsNeeded, Int32 aRotationsNeeded, ref Int32 aRotationFound, ref Box aFaceLocation, ref Box aCropLocation, ref Box aFaceLocationRotated, ref Box aCropLocationRotated, [MarshalAs(UnmanagedType.I1)] bool aCropToPhoto, Int32 aScaleFactor, ref Int32 aEyeCount);
        /// <summary>
        /// aTooLight and aDocUpsideDown are ref bools marshalled as single bytes and copied back,
        /// while aThresholdUsed and aDirtPosn return integers; aDirtPosn is declared int and the
        /// others Int32, which are the same type in C#.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ImageReadCodeline([MarshalAs(UnmanagedType.I1)] bool aBlocking, IntPtr aInputImage, [MarshalAs(UnmanagedType.I1)] bool aVisibleLight, ref OCRSettings aOCRSettings, ref OCRUserSettings aOCRUserSettings, ref Box aDocPosition, [MarshalAs(UnmanagedType.I1)] ref bool aTooLight, [MarshalAs(UnmanagedType.I1)] ref bool aDocUpsideDown, ref Int32 aThresholdUsed, MulticastDelegate aDataCallback, IntPtr aParam, Int32 aSequenceNum, IntPtr aEvent, ref ImgSettings aImgSettings, ref DocPositionSettings aDocPosSettings, ref int aDirtPosn);
        /// <summary>
        /// Identical to ImageReadCodeline with aCodelineLocation appended; since binding is
        /// positional, that extra Box must remain the final argument.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ImageReadCodelineEx([MarshalAs(UnmanagedType.I1)] bool aBlocking, IntPtr aInputImage, [MarshalAs(UnmanagedType.I1)] bool aVisibleLight, ref OCRSettings aOCRSettings, ref OCRUserSettings aOCRUserSettings, ref Box aDocPosition, [MarshalAs(UnmanagedType.I1)] ref bool aTooLight, [MarshalAs(UnmanagedType.I1)] ref bool aDocUpsideDown, ref Int32 aThresholdUsed, MulticastDelegate aDataCallback, IntPtr aParam, Int32 aSequenceNum, IntPtr aEvent, ref ImgSettings aImgSettings, ref DocPositionSettings aDocPosSettings, ref int aDirtPosn, ref Box aCodelineLocation);
        /// <summary>
        /// Extends ImageReadCodeline after aDirtPosn with aInputImageRear, a second image pointer,
        /// and aDocRearSide, a ref one-byte bool.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ImageReadCodelineTwoSided([MarshalAs(UnmanagedType.I1)] bool aBlocking, IntPtr aInputImage, [MarshalAs(UnmanagedType.I1)] bool aVisibleLight, ref OCRSettings aOCRSettings, ref OCRUserSettings aOCRUserSettings, ref Box aDocPosition, [MarshalAs(UnmanagedType.I1)] ref bool aTooLight, [MarshalAs(UnmanagedType.I1)] ref bool aDocUpsideDown, ref Int32 aThresholdUsed, MulticastDelegate aDataCallback, IntPtr aParam, Int32 aSequenceNum, IntPtr aEvent, ref ImgSettings aImgSettings, ref DocPositionSettings aDocPosSettings, ref int aDirtPosn, IntPtr aInputImageRear, [MarshalAs(UnmanagedType.I1)] ref bool aDocRearSide);
        /// <summary>
        /// Combines both additions: the rear image and rear-side flag first, then the codeline Box
        /// at the very end.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ImageReadCodelineTwoSidedEx([MarshalAs(UnmanagedType.I1)] bool aBlocking, IntPtr aInputImage, [MarshalAs(UnmanagedType.I1)] bool aVisibleLight, ref OCRSettings aOCRSettings, ref OCRUserSettings aOCRUserSettings, ref Box aDocPosition, [MarshalAs(UnmanagedType.I1)] ref bool aTooLight, [MarshalAs(UnmanagedType.I1)] ref bool aDocUpsideDown, ref Int32 aThresholdUsed, MulticastDelegate aDataCallback, IntPtr aParam, Int32 aSequenceNum, IntPtr aEvent, ref ImgSettings aImgSettings, ref DocPositionSettings aDocPosSettings, ref int aDirtPosn, IntPtr aInputImageRear, [MarshalAs(UnmanagedType.I1)] ref bool aDocRearSide, ref Box aCodelineLocation);
        /// <summary>
        /// aCodeline is an IntPtr, not a string, so the caller supplies a native buffer and keeps
        /// it alive until return; the check's outcome comes through aResult, separate from the
        /// ErrorCode status.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ImagePerformSecurityCheck(IntPtr aBitmap, IntPtr aCodeline, ref Int32 aResult);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ValidateCheckDigits(IntPtr aCodeline, ref Int32 aResult);
        /// <summary>
        /// Conversion works on caller-owned memory: aInBufferLength gives the input size, and
        /// aOutBufferLength is ref, so its starting value is sent and the native side's value is
        /// copied back. aOutBuffer is a bare address, so native code learns its size only through
        /// that length.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ImageConvertFormat(Int32 aDestinationFormat, IntPtr aInBuffer, Int32 aInBufferLength, IntPtr aOutBuffer, ref Int32 aOutBufferLength);
        /// <summary>
        /// aGammaValue crosses as a four-byte float; aOperations, aDMQuality and aCorrectionMatrix
        /// are plain integers whose meaning the native side defines. The data callback must stay
        /// alive while native code may invoke it.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ImagePostProcessImage([MarshalAs(UnmanagedType.I1)] bool aBlocking, IntPtr aInputImage, Int32 aLight, Int32 aLightingBanks, [MarshalAs(UnmanagedType.I1)] bool aColour, Int32 aOperations, Int32 aDMQuality, Int32 aCorrectionMatrix, float aGammaValue, ref CameraSettings aCamSettings, ref DocDetectSettings aDocDetectSettings, ref Box aDocPosition, MulticastDelegate aDataCallback, IntPtr aParam, Int32 aSequenceNum, IntPtr aEvent, ref DocPositionSettings aDocPosSettings);
        /// <summary>
        /// Declared with int where the one-sided form uses Int32; both are System.Int32, so the
        /// native widths match. Side 2 adds a second Box and a second DocPositionSettings.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ImagePostProcessImageTwoSided([MarshalAs(UnmanagedType.I1)] bool aBlocking, IntPtr aInputImage, int aLight, int aLightingBanks, [MarshalAs(UnmanagedType.I1)] bool aColour, int aOperations, int aDMQuality, int aCorrectionMatrix, float aGammaValue, ref CameraSettings aCamSettings, ref DocDetectSettings aDocDetectSettings, ref Box aDocPosition, ref Box aDocPositionSide2, MulticastDelegate aDataCallback, IntPtr aParam, int aSequenceNum, IntPtr aEvent, ref DocPositionSettings aDocPosSettings, ref DocPositionSettings aDocPosSettingsSide2);

        // Plugins
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ImagePluginLoad(IntPtr aFileName, IntPtr aIniFileDir, ref IntPtr aDecoderHandle, IntPtr aMSDPath);
        /// <summary>
        /// Takes an opaque IntPtr handle, the same type ImagePluginLoad writes through its ref
        /// argument; managed code never looks inside it.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ImagePluginUnload(IntPtr aDecoderHandle);
        /// <summary>
        /// Two delegates go native here, the data callback and aSkipCallback, and both must stay
        /// reachable while native code may call them; aDocumentCodeline and aDecoderInfoName are
        /// raw pointers the caller builds.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ImagePluginDecode([MarshalAs(UnmanagedType.I1)] bool aBlocking, IntPtr aDecoderHandle, IntPtr aInputImage, IntPtr aDocumentCodeline, int aImageId, IntPtr aDecoderInfoName, MulticastDelegate aDataCallback, IntPtr aParam, int aSequenceNum, IntPtr aEvent, MulticastDelegate aSkipCallback);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ImagePluginGetImageSettings(IntPtr aDecoderHandle, ref ImageSettings aImageSettings, int aIndex);
        /// <summary>
        /// aImageNames is a StringBuilder: with CharSet.Ansi the marshaller gives native code a
        /// byte buffer sized from the builder's capacity and converts it back to text afterwards.
        /// aImageNamesLength goes by value, so it should not exceed that capacity, and no needed
        /// length can come back through it.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ImagePluginGetRequiredImages(IntPtr aDecoderHandle, IntPtr aDecoderInfoName, StringBuilder aImageNames, Int32 aImageNamesLength);

        // QA
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode CollectQAMeasurements([MarshalAs(UnmanagedType.I1)] bool aBlocking, IntPtr aInputImage, ref OCRSettings aOCRSettings, ref OCRUserSettings aOCRUserSettings, ref Box aDocPosition, MulticastDelegate aDataCallback, IntPtr aParam, int aSequenceNum, IntPtr aEvent, ref ImgSettings aImgSettings);

        // RF
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFInitialise(ref RFIDSettings aSettings, MulticastDelegate aBacStringCallback, MulticastDelegate aRFProgressCallback, [MarshalAs(UnmanagedType.I1)] bool aMRZDataRequiredFieldsOnly, [MarshalAs(UnmanagedType.I1)] bool aStartSuspended, IntPtr aParam);
        /// <summary>
        /// Registers a delegate separately from RFInitialise, as RFSetCertificateCallback below
        /// also does; since native code may call it later, the caller must keep the delegate
        /// referenced for as long as it stays registered.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFSetRFPasswordCallback(MulticastDelegate aPasswordCallback);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFSetCertificateCallback(MulticastDelegate aCertCallback);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFShutdown();
        /// <summary>
        /// RFCancelQueue and RFAbort are separate exports, both without arguments, each reporting
        /// only an ErrorCode.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFCancelQueue();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFAbort();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool IsRFInitialised();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool IsRFSuspended();
        /// <summary>
        /// Unlike CameraResume, takes no settings struct.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFResume();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFSuspend();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool IsRFActive();
        /// <summary>
        /// Returns a bare Int32 count; several RF calls below take an int aReaderIndex, and nothing
        /// in these declarations restricts the value they receive.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern Int32 RFGetReaderCount();
        /// <summary>
        /// aReaderIndex comes second here, whereas RFOpen, RFWaitForOpen and RFWaitForRemoval put
        /// it last.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFGetReaderInfo([MarshalAs(UnmanagedType.I1)] bool aBlocking, int aReaderIndex, MulticastDelegate aDataCallback, IntPtr aParam, int aSequenceNum, IntPtr aEvent);
        /// <summary>
        /// Takes an RFProcessSettings by ref, a different struct type from the RFIDSettings given
        /// to RFInitialise.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFUpdateSettings(ref RFProcessSettings aSettings);
        /// <summary>
        /// aBacString is a raw pointer, so the caller converts and frees the text; AntennaMode is
        /// passed by value, and aReaderIndex follows aEvent at the end.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFOpen([MarshalAs(UnmanagedType.I1)] bool aBlocking, IntPtr aBacString, AntennaMode aAntennaMode, int aMaxAPDUAttempts, int aDefaultChipBaudRate, [MarshalAs(UnmanagedType.I1)] bool aSelectLDSApplication, MulticastDelegate aChipOpenedCallback, IntPtr aParam, IntPtr aEvent, int aReaderIndex);
        /// <summary>
        /// Matches RFOpen except for aTimeoutMillisecs between aSelectLDSApplication and the
        /// callback; an argument list built for RFOpen would be off by one from that point on.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFWaitForOpen([MarshalAs(UnmanagedType.I1)] bool aBlocking, IntPtr aBacString, AntennaMode aAntennaMode, int aMaxAPDUAttempts, int aDefaultChipBaudRate, [MarshalAs(UnmanagedType.I1)] bool aSelectLDSApplication, int aTimeoutMillisecs, MulticastDelegate aChipOpenedCallback, IntPtr aParam, IntPtr aEvent, int aReaderIndex);
        /// <summary>
        /// Takes an event callback rather than a data callback, plus the timeout and reader index.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFWaitForRemoval([MarshalAs(UnmanagedType.I1)] bool aBlocking, int aTimeoutMillisecs, MulticastDelegate aEventCallback, IntPtr aParam, IntPtr aEvent, int aReaderIndex);
        /// <summary>
        /// RFItem goes by value, so nothing native code does to it returns to the caller;
        /// RFValidateDataGroup and RFDecodeDataGroup take the same arguments.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFGetFile([MarshalAs(UnmanagedType.I1)] bool aBlocking, RFItem aItem, MulticastDelegate aDataCallback, IntPtr aParam, int aSequenceNum, IntPtr aEvent);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFValidateDataGroup([MarshalAs(UnmanagedType.I1)] bool aBlocking, RFItem aItem, MulticastDelegate aDataCallback, IntPtr aParam, int aSequenceNum, IntPtr aEvent);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFDecodeDataGroup([MarshalAs(UnmanagedType.I1)] bool aBlocking, RFItem aItem, MulticastDelegate aDataCallback, IntPtr aParam, int aSequenceNum, IntPtr aEvent);
        /// <summary>
        /// No item argument: blocking flag, data callback, aParam, sequence number and event, the
        /// shape shared by most of the RF queries that follow.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFValidateSignature([MarshalAs(UnmanagedType.I1)] bool aBlocking, MulticastDelegate aDataCallback, IntPtr aParam, int aSequenceNum, IntPtr aEvent);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFValidateSignedAttributes([MarshalAs(UnmanagedType.I1)] bool aBlocking, MulticastDelegate aDataCallback, IntPtr aParam, int aSequenceNum, IntPtr aEvent);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFGetAirBaudRate([MarshalAs(UnmanagedType.I1)] bool aBlocking, MulticastDelegate aDataCallback, IntPtr aParam, int aSequenceNum, IntPtr aEvent);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFGetBACStatus([MarshalAs(UnmanagedType.I1)] bool aBlocking, MulticastDelegate aDataCallback, IntPtr aParam, int aSequenceNum, IntPtr aEvent);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFGetChipId([MarshalAs(UnmanagedType.I1)] bool aBlocking, MulticastDelegate aDataCallback, IntPtr aParam, int aSequenceNum, IntPtr aEvent);
        /// <summary>
        /// No arguments and no blocking flag, unlike its neighbours.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFResetPassport();
        /// <summary>
        /// The only RF call here that uses byte buffers instead of a callback: aAPDU with
        /// aAPDULength is the command, aResponseBuffer is caller-allocated, and aResponseLength is
        /// ref, so its value goes in and the native value comes back.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFSendAPDU([MarshalAs(UnmanagedType.I1)] bool aBlocking, IntPtr aAPDU, Int32 aAPDULength, IntPtr aResponseBuffer, ref int aResponseLength, IntPtr aEvent);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFCheckActiveAuthentication([MarshalAs(UnmanagedType.I1)] bool aBlocking, MulticastDelegate aDataCallback, IntPtr aParam, int aSequenceNum, IntPtr aEvent);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFValidateDocSignerCert([MarshalAs(UnmanagedType.I1)] bool aBlocking, MulticastDelegate aDataCallback, IntPtr aParam, int aSequenceNum, IntPtr aEvent);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFGetChipApduTime([MarshalAs(UnmanagedType.I1)] bool aBlocking, MulticastDelegate aDataCallback, IntPtr aParam, int aSequenceNum, IntPtr aEvent);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFGetChipBytesRead([MarshalAs(UnmanagedType.I1)] bool aBlocking, MulticastDelegate aDataCallback, IntPtr aParam, int aSequenceNum, IntPtr aEvent);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFGetChipAuthenticationStatus([MarshalAs(UnmanagedType.I1)] bool aBlocking, MulticastDelegate aDataCallback, IntPtr aParam, int aSequenceNum, IntPtr aEvent);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFGetTerminalAuthenticationStatus([MarshalAs(UnmanagedType.I1)] bool aBlocking, MulticastDelegate aDataCallback, IntPtr aParam, int aSequenceNum, IntPtr aEvent);
        /// <summary>
        /// Another registration taking only a delegate; the same keep-alive need applies.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFSetSignRequestCallback(MulticastDelegate aSignRequestCallback);
        /// <summary>
        /// Uses an event callback, like RFWaitForRemoval, rather than a data callback.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode RFPowerOff([MarshalAs(UnmanagedType.I1)] bool aBlocking, MulticastDelegate aEventCallback, IntPtr aParam, IntPtr aEvent);

        // Reader (settings, logging, versions)
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode DestroyCachedData();
        /// <summary>
        /// Returns a bare IntPtr; the marshaller neither copies nor frees what it points to,
        /// leaving the memory's layout to the caller.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern IntPtr GetHardwareConfig();
        /// <summary>
        /// void return, with a delegate and aParam; native code may invoke the handler at any later
        /// time, so the delegate must outlive its registration, as with SetWarningHandler.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern void SetErrorHandler(MulticastDelegate aCallback, IntPtr aParam);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern void SetWarningHandler(MulticastDelegate aCallback, IntPtr aParam);
        /// <summary>
        /// aFileName is a pointer the caller fills with ANSI text; aLogLevel and aLogMask are plain
        /// integers.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode InitialiseLogging([MarshalAs(UnmanagedType.I1)] bool aEnabled, int aLogLevel, int aLogMask, IntPtr aFileName);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ShutdownLogging();
        /// <summary>
        /// The same LoggingSettings type is also loaded, initialised and saved by calls further
        /// down.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SetLoggingOptions(ref LoggingSettings aLoggingOptions);
        /// <summary>
        /// LoadSettings, LoadSettingsFromIniFile and InitialiseSettings all take a ReaderSettings
        /// by ref; only the INI variant names a file, through an IntPtr path.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode LoadSettings(ref ReaderSettings aSettings);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode ResetSettingsData();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode LoadSettingsFromIniFile(ref ReaderSettings aSettings, IntPtr aIniFilePath);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode InitialiseSettings(ref ReaderSettings aSettings);
        /// <summary>
        /// The root INI path is an IntPtr the caller allocates as ANSI text and frees afterwards.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SetRootIniFile(IntPtr aRootIniFilePath);
        /// <summary>
        /// IntPtr rather than string matters: with a string return type the marshaller would
        /// release the native buffer after copying it, while IntPtr leaves that memory untouched
        /// and Marshal.PtrToStringAnsi copies the text out. The other directory getters follow the
        /// same convention.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern IntPtr GetReaderDir();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern IntPtr GetExeDir();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern IntPtr GetBinDir();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern IntPtr GetConfigDir();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern IntPtr GetPluginDir();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern IntPtr GetDataDir();
        /// <summary>
        /// Eight structs in fixed order with DirtDetectSet last; InitialiseCameraImageSettings and
        /// SaveCameraImageSettings take only the first seven, so the dirt settings pass through
        /// this load but through neither of those exports.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode LoadCameraImageSettings(ref CameraSettings aCameraSettings, ref DocDetectSettings aDocDetectSettings, ref DocPositionSettings aDocPosSettings, ref ImgSettings aImageSettings, ref PhotoSettings aPhotoSettings, ref OCRSettings aOcrSettings, ref OCRUserSettings aOcrUserSettings, ref DirtDetectSet aDirtDetectSettings);
        /// <summary>
        /// Inserts aDocPosSettingsSide2 right after aDocPosSettings, shifting every later struct by
        /// one position.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode LoadCameraImageSettingsTwoSided(ref CameraSettings aCameraSettings, ref DocDetectSettings aDocDetectSettings, ref DocPositionSettings aDocPosSettings, ref DocPositionSettings aDocPosSettingsSide2, ref ImgSettings aImageSettings, ref PhotoSettings aPhotoSettings, ref OCRSettings aOcrSettings, ref OCRUserSettings aOcrUserSettings, ref DirtDetectSet aDirtDetectSettings);
        /// <summary>
        /// The Load calls down to LoadLoggingSettings each take a single settings struct by ref.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode LoadSignalSettings(ref SoundSettings aSoundSettings);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode LoadRFSettings(ref RFIDSettings aRFSettings);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode LoadDebugSettings(ref ImageDebug aDebugSettings);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode LoadDataToSendSettings(ref DataSendSet aDataToSendSettings);
        /// <summary>
        /// SwipeSettings is written fully qualified here and in the later swipe declarations, while
        /// other struct names resolve through the using directives.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode LoadSwipeSettings(ref TORRADOR.Readers.Modules.Swipe.SwipeSettings aSwipeSettings);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode LoadLoggingSettings(ref LoggingSettings aLoggingSettings);
        /// <summary>
        /// Seven structs, in the order of LoadCameraImageSettings minus the trailing DirtDetectSet.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode InitialiseCameraImageSettings(ref CameraSettings aCameraSettings, ref DocDetectSettings aDocDetectSettings, ref DocPositionSettings aDocPosSettings, ref ImgSettings aImageSettings, ref PhotoSettings aPhotoSettings, ref OCRSettings aOcrSettings, ref OCRUserSettings aOcrUserSettings);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode InitialiseSignalSettings(ref SoundSettings aSoundSettings);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode InitialiseRFSettings(ref RFIDSettings aRFSettings);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode InitialiseDebugSettings(ref ImageDebug aDebugSettings);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode InitialiseDataToSendSettings(ref DataSendSet aDataToSendSettings);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode InitialiseSwipeSettings(ref TORRADOR.Readers.Modules.Swipe.SwipeSettings aSwipeSettings);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode InitialiseLoggingSettings(ref LoggingSettings aLoggingSettings);
        /// <summary>
        /// Same seven structs in the same order as the Initialise call; this order must stay in
        /// step with the native export.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SaveCameraImageSettings(ref CameraSettings aCameraSettings, ref DocDetectSettings aDocDetectSettings, ref DocPositionSettings aDocPosSettings, ref ImgSettings aImageSettings, ref PhotoSettings aPhotoSettings, ref OCRSettings aOcrSettings, ref OCRUserSettings aOcrUserSettings);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SaveSignalSettings(ref SoundSettings aSoundSettings);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SaveRFSettings(ref RFIDSettings aRFSettings);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SaveDebugSettings(ref ImageDebug aDebugSettings);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SaveDataToSendSettings(ref DataSendSet aDataToSendSettings);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SaveSwipeSettings(ref TORRADOR.Readers.Modules.Swipe.SwipeSettings aSwipeSettings);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SaveLoggingSettings(ref LoggingSettings aLoggingSettings);
        /// <summary>
        /// aModule is an opaque pointer; aVersionStr is a StringBuilder buffer whose size goes in
        /// aStrLength, which is ref so the native value comes back in it.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode GetFileVersion(IntPtr aModule, StringBuilder aVersionStr, ref int aStrLength);
        /// <summary>
        /// Same buffer and ref length pattern, with no module argument.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode GetTORRADORReaderVersions(StringBuilder aVersionStr, ref int aStrLength);
        /// <summary>
        /// The reader directory is a raw pointer here, although CameraInitialise takes it as a
        /// managed string.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode GetSerialNumber(IntPtr aReaderDir, StringBuilder aSerialStr, ref int aStrLength);
        /// <summary>
        /// The camera serial comes back as an integer through a ref argument, with no text buffer.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode GetCameraSerialNumber(ref int aSerialNumber);
        /// <summary>
        /// Returns the version as a plain Int32, not an ErrorCode.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern Int32 GetAPIVersion();
        /// <summary>
        /// Two independent buffers, each with its own ref length, so each builder needs the
        /// capacity its length argument states.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode GetLastCompile(IntPtr aModule, StringBuilder aDateStr, ref int aDateStrLength, StringBuilder aTimeStr, ref int aTimeStrLength);
        /// <summary>
        /// aQuery is a caller-built native string pointer; the answer arrives in the StringBuilder
        /// with the usual ref length.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode GetModuleInfo(IntPtr aModule, IntPtr aQuery, StringBuilder aInfo, ref int aStrLength);

        // Signals
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SignalInitialise(IntPtr aFileLocations, IntPtr aWavFileLocation);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SignalShutdown();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool IsSignalInitialised();
        /// <summary>
        /// Signal is passed by value; SoundSettings and LedSettings go by address. LedEvent and
        /// SoundEvent below take subsets of these arguments.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SignalEvent(ref SoundSettings aSoundSettings, ref LedSettings aLedSettings, Signal aEvent);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode LedEvent(Signal aEvent);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SoundEvent(ref SoundSettings aSoundSettings, Signal aEvent);
        /// <summary>
        /// Takes only a one-byte on/off flag, with no Signal value or settings.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode BGRSoundBuzzer([MarshalAs(UnmanagedType.I1)] bool aTurnOn);

        // Swipe
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SwipeInitialise(ref TORRADOR.Readers.Modules.Swipe.SwipeSettings aSwipeSettings, MulticastDelegate aDataCallback, MulticastDelegate aEventCallback, IntPtr aParam);
        /// <summary>
        /// Both count queries here return an Int32 directly and take no arguments.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern Int32 GetErrorCodeCount();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern Int32 GetEventCodeCount();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SwipeShutdown();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool IsSwipeInitialised();
        /// <summary>
        /// Takes replacement SwipeSettings by ref; the first settings went to SwipeInitialise with
        /// two delegates and aParam.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SwipeUpdateSettings(ref TORRADOR.Readers.Modules.Swipe.SwipeSettings aNewSettings);
        /// <summary>
        /// The device is passed by value, so each RTE call names its target directly.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SwipeRTE_EnableDevice(RTEProtocolDevice aDevice);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SwipeRTE_DisableDevice(RTEProtocolDevice aDevice);
        /// <summary>
        /// Takes the device and a track value, both by value.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SwipeRTE_Inquire(RTEProtocolDevice aDevice, RTEProtocolTrackValue aTracks);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SwipeRTE_OperateLED(RTEProtocolDevice aDevice, RTEProtocolLEDStatus aStatus, RTEProtocolLEDOperation aOperation);
        /// <summary>
        /// aTime is UInt32, so a signed int or negative constant cannot be passed without an
        /// explicit cast.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SwipeRTE_OperateBuzzer(RTEProtocolBuzzerTone aTone, UInt32 aTime);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode SwipeRTE_ResetDevice(RTEProtocolDevice aDevice);

        // UHF
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode UHFInitialise(ref UHFSettings aUHFSettings);
        /// <summary>
        /// UHFIsInitialised breaks the Is-prefix naming of IsRFInitialised and IsSwipeInitialised;
        /// with no EntryPoint set, the method name must match the export, so it cannot be renamed
        /// without adding one.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode UHFShutdown();
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool UHFIsInitialised();
        /// <summary>
        /// Takes both a data callback and an event callback, each needing to stay alive while
        /// native code may call it.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode UHFGetEPC([MarshalAs(UnmanagedType.I1)] bool aBlocking, MulticastDelegate aDataCallback, IntPtr aParam, Int32 aSequenceNumber, IntPtr aEvent, MulticastDelegate aEventCallback);
        /// <summary>
        /// aUID is a caller buffer whose size goes in aUIDSize as UInt32; the pair comes after both
        /// callbacks.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode UHFGetTagID([MarshalAs(UnmanagedType.I1)] bool aBlocking, MulticastDelegate aDataCallback, IntPtr aParam, Int32 aSequenceNumber, IntPtr aEvent, MulticastDelegate aEventCallback, IntPtr aUID, UInt32 aUIDSize);
        /// <summary>
        /// aOffset and aByteCount are unsigned 32-bit and MemoryBank goes by value; the UID pair
        /// comes last here, as in UHFGetTagID.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode UHFGetMemoryBankData([MarshalAs(UnmanagedType.I1)] bool aBlocking, MemoryBank aMemoryBank, UInt32 aOffset, UInt32 aByteCount, MulticastDelegate aDataCallback, IntPtr aParam, Int32 aSequenceNumber, IntPtr aEvent, MulticastDelegate aEventCallback, IntPtr aUID, UInt32 aUIDSize);
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode UHFGetTagsInField([MarshalAs(UnmanagedType.I1)] bool aBlocking, MulticastDelegate aDataCallback, IntPtr aParam, Int32 aSequenceNumber, IntPtr aEvent, MulticastDelegate aEventCallback);
        /// <summary>
        /// aUID and aUIDSize come right after aBlocking, before the callbacks, the reverse of
        /// UHFGetTagID and UHFGetMemoryBankData.
        /// </summary>
        [DllImport(Library, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern ErrorCode UHFGetMemoryFromMap([MarshalAs(UnmanagedType.I1)] bool aBlocking, IntPtr aUID, UInt32 aUIDSize, MulticastDelegate aDataCallback, IntPtr aParam, Int32 aSequenceNumber, IntPtr aEvent, MulticastDelegate aEventCallback);

    }
}
