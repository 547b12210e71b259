namespace Dratara.Presentation.Utils.UIAssistance
{
    /// <summary>
    /// The object codes whose default pictures the map elements of alarm and fire protection
    /// systems show (the map images cache keeps its pictures by object code).
    /// </summary>
    public static class MAP_IMAGE
    {
        public const short ALARM_SYSTEM_INPUT_ICON = 2121;

        public const short ALARM_SYSTEM_OUTPUT_ICON = 2122;

        public const short FIRE_PROTECTION_SYSTEM_INPUT_ICON = 2160;
    }
}
