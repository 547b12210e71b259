using System.Runtime.InteropServices;

namespace TORRADOR.Readers.FullPage
{
    /// <summary>
    /// After puMode and the 25 flag bytes, each signal has a frequency then a duration, in the same
    /// order as the Signal enum; the native side reads them by position.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SoundSettings
    {
        /// <summary>
        /// Specify which sound mode to use with the reader.
        /// </summary>
        public SoundMode puMode;

        /// <summary>
        /// Set each bytes &lt;1/0&gt; (SIGNAL_READ, SIGNAL_UPDATE, SIGNAL_STANDBY, SIGNAL_READERROR, SIGNAL_SUCCESS, SIGNAL_DOCFOUND, SIGNAL_DOCREMOVED)
        /// to enable or disable each signal individually.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 25)]
        public byte[] puUseSound;

        /// <summary>
        /// Specifies the frequency (in hertz) of the sound, of the specified type of signal. <br/>
        /// This parameter must be in the range 37 through 32,767 (0x25 through 0x7FFF);
        /// </summary>
        public int puFreqSignalRead;

        /// <summary>
        /// Specifies the duration (in milliseconds) of the signal.
        /// </summary>
        public int puTimeSignalRead;

        /// <summary>
        /// Frequency and duration pairs from here on follow the same units and range as the read
        /// signal pair above.
        /// </summary>
        public int puFreqSignalUpdate;

        public int puTimeSignalUpdate;

        public int puFreqSignalStandby;

        public int puTimeSignalStandby;

        public int puFreqSignalReadError;

        public int puTimeSignalReadError;

        public int puFreqSignalSuccess;

        public int puTimeSignalSuccess;

        public int puFreqSignalDocFound;

        public int puTimeSignalDocFound;

        public int puFreqSignalDocRemove;

        public int puTimeSignalDocRemove;

        public int puFreqSignalDocOffWindow;

        public int puTimeSignalDocOffWindow;

        public int puFreqSignalEndOfDoc;

        public int puTimeSignalEndOfDoc;

        public int puFreqSignalError;

        public int puTimeSignalError;

        public int puFreqSignalNoConnect;

        public int puTimeSignalNoConnect;

        public int puFreqSignalEnabled;

        public int puTimeSignalEnabled;

        public int puFreqSignalDisabled;

        public int puTimeSignalDisabled;

        public int puFreqSignalAsleep;

        public int puTimeSignalAsleep;

        public int puFreqSignalPower;

        public int puTimeSignalPower;

        public int puFreqSignalShutdown;

        public int puTimeSignalShutdown;

        public int puFreqSignalTestCard;

        public int puTimeSignalTestCard;

        public int puFreqSignalCustom1;

        public int puTimeSignalCustom1;

        public int puFreqSignalCustom2;

        public int puTimeSignalCustom2;

        public int puFreqSignalCustom3;

        public int puTimeSignalCustom3;

        public int puFreqSignalCustom4;

        public int puTimeSignalCustom4;

        public int puFreqSignalCustom5;

        public int puTimeSignalCustom5;

        public int puFreqSignalMagReadError;

        public int puTimeSignalMagReadError;

        public int puFreqSignalMagReadSuccess;

        public int puTimeSignalMagReadSuccess;

        public int puFreqSignalProcessingComplete;

        public int puTimeSignalProcessingComplete;
    }
}
