namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// The kind of a line that the terminal initialization dialogs put in their progress log (as MessageTypes, whose
    /// colors they take: a generic line plain, a new object's as an acknowledged one).
    /// </summary>
    public enum MessageType
    {
        Generic,
        New,
        Error,
        Warn,
        Success,
        Info
    }
}
