namespace Dratara.Application.Services.Colors
{
    /// <summary>
    /// The colours every view shares: states of operations, plain colours, disabled and read-only
    /// controls, the title chrome of the skin.
    /// </summary>
    public enum CommonColors
    {
        Blue,
        DisabledControl,
        DisabledText,
        Error,
        Green,
        Orange,
        Progress,
        ReadOnly,
        Red,
        Success,
        TitleChrome2,
        Warning
    }
}
