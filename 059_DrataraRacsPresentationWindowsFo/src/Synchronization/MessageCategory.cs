namespace Dratara.Racs.Presentation.WindowsForms.Synchronization
{
    /// <summary>
    /// The kind of a line of a storing or synchronization log, by the numbers the views pass.
    /// </summary>
    public enum MessageCategory
    {
        Information = 0,

        Error = 1,

        Warning = 2
    }
}
