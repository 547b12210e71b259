namespace Dratara.Presentation.Components.Map
{
    /// <summary>
    /// The alarm animations of a map pointer; the stored AlarmAnimationEffect byte of an element
    /// or its custom type is one of these values.
    /// </summary>
    public enum MapItemAnimationEffect : byte
    {
        None = 0,
        BlinkBackColor,
        PulseRectangle,
        PulseEllipse,
        Blink,
        AdvancedPulse,
        Highlighting
    }
}
