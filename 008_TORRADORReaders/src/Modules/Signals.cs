/*
 * Forwards signalling requests for sound, LEDs and the buzzer to LowLevelAPI through static
 * methods, returning each call's ErrorCode or bool unchanged. Initialise pins both path strings
 * only for the duration of its call and frees them in a finally block. The class keeps no state;
 * its constructor does nothing, since every method is static.
 */
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using Microsoft.Win32.SafeHandles;
using TORRADOR.Readers.FullPage;
using TORRADOR.Readers.FullPage.LowLevel;
using TORRADOR.Readers.Interop;

namespace TORRADOR.Readers.Modules
{
    public class Signals
    {
        public Signals()
        {
        }

        /// <summary>
        /// Both pinned addresses are valid only during SignalInitialise, and FreeGCHandles releases
        /// the pair together in finally.
        /// </summary>
        public static ErrorCode Initialise(string aFileLocations, string aWavFileLocation)
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;
            GCHandle fileLocationsPinned = Marshaller.CreatePinnedAnsiString(aFileLocations);
            GCHandle wavFileLocationPinned = Marshaller.CreatePinnedAnsiString(aWavFileLocation);

            try
            {
                errorCode = LowLevelAPI.SignalInitialise(fileLocationsPinned.AddrOfPinnedObject(),
                    wavFileLocationPinned.AddrOfPinnedObject());
            }
            finally
            {
                Marshaller.FreeGCHandles(new GCHandle[] { fileLocationsPinned, wavFileLocationPinned });
            }
            return errorCode;
        }

        public static ErrorCode Shutdown()
        {
            ErrorCode errorCode = ErrorCode.NO_ERROR_OCCURRED;

            errorCode = LowLevelAPI.SignalShutdown();

            return errorCode;
        }

        public static bool IsInitialised()
        {
            return LowLevelAPI.IsSignalInitialised();
        }

        /// <summary>
        /// Sends the sound and LED settings together with one Signal, whereas LedEvent and
        /// SoundEvent each send only their own part.
        /// </summary>
        public static ErrorCode SignalEvent(SoundSettings aSoundSettings, LedSettings
            aLedSettings, Signal aEvent)
        {
            ErrorCode errorCode;

            errorCode = LowLevelAPI.SignalEvent(ref aSoundSettings, ref
                aLedSettings, aEvent);
            return errorCode;
        }

        public static ErrorCode LedEvent(Signal aEvent)
        {
            ErrorCode errorCode;

            errorCode = LowLevelAPI.LedEvent(aEvent);

            return errorCode;
        }

        public static ErrorCode SoundEvent(SoundSettings aSoundSettings, Signal aEvent)
        {
            ErrorCode errorCode;

            errorCode = LowLevelAPI.SoundEvent(ref aSoundSettings, aEvent);

            return errorCode;
        }

        /// <summary>
        /// aTurnOn is forwarded as it is; this is the only call here that takes a plain switch
        /// rather than a Signal.
        /// </summary>
        public static ErrorCode BGRSoundBuzzer(bool aTurnOn)
        {
            ErrorCode errorCode;

            errorCode = LowLevelAPI.BGRSoundBuzzer(aTurnOn);

            return errorCode;
        }
    }
}
