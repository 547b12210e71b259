/*
 * Builds a managed view of the interop reader settings. The internal constructor converts each
 * ANSI directory pointer into a managed string and assigns every settings member directly from the
 * unmanaged struct. The eight directory strings are readonly and fixed at construction, while the
 * eighteen settings members stay public and writable.
 */
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.FullPage
{
    public struct ReaderSettings
    {
        /// <summary>
        /// Every field is assigned here, which a struct constructor requires. Only code in this
        /// assembly can build a value from the unmanaged form.
        /// </summary>
        internal ReaderSettings(TORRADOR.Readers.Interop.ReaderSettings aUnmanagedSettings)
        {
            // Marshal.PtrToStringAnsi reads up to the first null byte using the system ANSI code
            // page. It returns null for IntPtr.Zero, so an unset directory becomes a null string.
            this.puBinDir = Marshal.PtrToStringAnsi(aUnmanagedSettings.puBinDir);
            // Settings members are assigned as they are, with no conversion, unlike the directory
            // pointers.
            this.puCameraSettings = aUnmanagedSettings.puCameraSettings;
            this.puCfgDir = Marshal.PtrToStringAnsi(aUnmanagedSettings.puCfgDir);
            this.puDataDir = Marshal.PtrToStringAnsi(aUnmanagedSettings.puDataDir);
            this.puDataToSend = aUnmanagedSettings.puDataToSend;
            this.puDocDetectSettings = aUnmanagedSettings.puDocDetectSettings;
            this.puDocumentPositionSettings = aUnmanagedSettings.puDocumentPositionSettings;
            this.puDocumentPositionSettingsSide2 = aUnmanagedSettings.puDocumentPositionSettingsSide2;
            this.puExeDir = Marshal.PtrToStringAnsi(aUnmanagedSettings.puExeDir);
            this.puImageSettings = aUnmanagedSettings.puImageSettings;
            this.puImgDebug = aUnmanagedSettings.puImgDebug;
            this.puLedSettings = aUnmanagedSettings.puLedSettings;
            this.puOcrSettings = aUnmanagedSettings.puOcrSettings;
            this.puDirtDetectSettings = aUnmanagedSettings.puDirtDetectSettings;
            this.puOcrUserSettings = aUnmanagedSettings.puOcrUserSettings;
            this.puPhotoSettings = aUnmanagedSettings.puPhotoSettings;
            this.puPluginDir = Marshal.PtrToStringAnsi(aUnmanagedSettings.puPluginDir);
            this.puReaderDir = Marshal.PtrToStringAnsi(aUnmanagedSettings.puReaderDir);
            this.puLogDir = Marshal.PtrToStringAnsi(aUnmanagedSettings.puLogDir);
            this.puRFIDSettings = aUnmanagedSettings.puRFIDSettings;
            this.puSoundSettings = aUnmanagedSettings.puSoundSettings;
            this.puLoggingSettings = aUnmanagedSettings.puLoggingSettings;
            this.puSwipeSettings = aUnmanagedSettings.puSwipeSettings;
            this.puUHFSettings = aUnmanagedSettings.puUHFSettings;
            this.puDocProcessingSettings = aUnmanagedSettings.puDocProcessingSettings;
            this.puLayoutDatabaseDir = Marshal.PtrToStringAnsi(aUnmanagedSettings.puLayoutDatabaseDir);
        }

        /// <summary>
        /// Nothing in this struct writes these values back to native code, so changing them here
        /// does not change the reader's configuration.
        /// </summary>
        public CameraSettings puCameraSettings;
        public DocDetectSettings puDocDetectSettings;
        public DocPositionSettings puDocumentPositionSettings;
        public DocPositionSettings puDocumentPositionSettingsSide2;
        public ImgSettings puImageSettings;
        public PhotoSettings puPhotoSettings;
        public OCRSettings puOcrSettings;
        public OCRUserSettings puOcrUserSettings;
        public DirtDetectSet puDirtDetectSettings;
        public SoundSettings puSoundSettings;
        public LedSettings puLedSettings;
        public RFIDSettings puRFIDSettings;
        public ImageDebug puImgDebug;
        public DataSendSet puDataToSend;
        public LoggingSettings puLoggingSettings;
        public TORRADOR.Readers.Modules.Swipe.SwipeSettings puSwipeSettings;
        public UHFSettings puUHFSettings;
        public DocProcessingSettings puDocProcessingSettings;
        /// <summary>
        /// Readonly means these paths can only be set by the constructor from the unmanaged
        /// pointers.
        /// </summary>
        public readonly string puReaderDir;
        public readonly string puExeDir;
        public readonly string puBinDir;
        public readonly string puCfgDir;
        public readonly string puPluginDir;
        public readonly string puDataDir;
        public readonly string puLogDir;
        public readonly string puLayoutDatabaseDir;
    }
}
