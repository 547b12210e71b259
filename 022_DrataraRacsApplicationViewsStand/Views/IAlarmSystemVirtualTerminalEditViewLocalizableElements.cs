namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the alarm system virtual terminal edit view that its presenter sets.
    /// </summary>
    public interface IAlarmSystemVirtualTerminalEditViewLocalizableElements
    {
    }
}
