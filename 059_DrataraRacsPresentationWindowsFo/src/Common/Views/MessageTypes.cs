namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// The kind of a line in an operation's progress log, which gives its color.
    /// </summary>
    public enum MessageTypes
    {
        Info,
        Ack,
        Error,
        Warning,
        Success
    }
}
