/*
 * Mirrors the reader's native configuration block byte for byte: one embedded settings struct per
 * module, followed by pointers to the directories the reader uses. Because it is a plain
 * sequential struct, it can be marshalled as a whole between managed code and unmanaged memory.
 */
using System;
using System.Runtime.InteropServices;
using TORRADOR.Readers.FullPage;

namespace TORRADOR.Readers.Interop
{
    /// <summary>
    /// Native layout of the reader settings. The directories are ANSI string pointers that the
    /// public FullPage.ReaderSettings turns into managed strings.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct ReaderSettings
    {
        /// <summary>
        /// Sequential layout with Pack = 1 puts each member right after the previous one with no
        /// padding. Reordering, inserting or resizing any member shifts every later offset, so the
        /// native side would then be read at the wrong places.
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
        /// These members are bare IntPtr values rather than marshalled strings, so copying the
        /// struct copies only the addresses, never the text they point to.
        /// </summary>
        public IntPtr puReaderDir;
        public IntPtr puExeDir;
        public IntPtr puBinDir;
        public IntPtr puCfgDir;
        public IntPtr puPluginDir;
        public IntPtr puDataDir;
        public IntPtr puLogDir;
        public IntPtr puLayoutDatabaseDir;
    }
}
