namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the integra virtual terminal edit view that its presenter sets.
    /// </summary>
    public interface IIntegraVirtualTerminalEditViewLocalizableElements
    {
    }
}
