namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Texts of the calendar select view that its presenter sets.
    /// </summary>
    public interface ICalendarSelectViewLocalizableElements
    {
    }
}
