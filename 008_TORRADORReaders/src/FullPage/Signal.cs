/*
 * Reader signal kinds with implicit values 0 to 24, followed by SIGNAL_COUNT.
 */
namespace TORRADOR.Readers.FullPage
{
    public enum Signal
    {
        SIGNAL_READ,
        SIGNAL_UPDATE,
        SIGNAL_STANDBY,
        SIGNAL_READERROR,
        SIGNAL_SUCCESS,
        SIGNAL_DOCFOUND,
        SIGNAL_DOCREMOVE,
        SIGNAL_DOCOFFWINDOW,
        SIGNAL_ENDOFDOC,
        SIGNAL_ERROR,
        SIGNAL_NOCONNECT,
        SIGNAL_ENABLED,
        SIGNAL_DISABLED,
        SIGNAL_ASLEEP,
        SIGNAL_POWER,
        SIGNAL_SHUTDOWN,
        SIGNAL_TESTCARD,
        SIGNAL_CUSTOM1,
        SIGNAL_CUSTOM2,
        SIGNAL_CUSTOM3,
        SIGNAL_CUSTOM4,
        SIGNAL_CUSTOM5,
        SIGNAL_MAG_READ_ERROR,
        SIGNAL_MAG_READ_SUCCESS,
        SIGNAL_PROCESSING_COMPLETE,
        /// <summary>
        /// Evaluates to 25, equal to the length of SoundSettings.puUseSound, whose frequency and
        /// time fields follow this same order; it must stay last so its value keeps equalling the
        /// number of signals before it.
        /// </summary>
        SIGNAL_COUNT
    }
}
