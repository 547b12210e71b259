namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Texts of the event log filter edit view that its presenter sets.
    /// </summary>
    public interface IEventLogFilterEditViewLocalizableElements
    {
    }
}
