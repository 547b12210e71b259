namespace Dratara.Presentation.Components.Map
{
    /// <summary>
    /// The alarm animations of a map area; the stored AlarmAnimationEffect byte of an area element
    /// is one of these values.
    /// </summary>
    public enum AreaItemAnimationEffect : byte
    {
        NoEffect = 0,
        Pulse,
        Blink,
        FlashedStroke
    }
}
