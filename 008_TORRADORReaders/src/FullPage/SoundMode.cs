/*
 * Sound modes backed explicitly by int, with SM_NONE as the zero default.
 */
namespace TORRADOR.Readers.FullPage
{
    #region Sound

    public enum SoundMode : int
    {
        SM_NONE,
        SM_BEEP,
        SM_WAV_SPEECH,
        SM_WAV_EFFECTS
    }
    #endregion
}
