namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the otis virtual terminal edit view that its presenter sets.
    /// </summary>
    public interface IOtisVirtualTerminalEditViewLocalizableElements
    {
    }
}
