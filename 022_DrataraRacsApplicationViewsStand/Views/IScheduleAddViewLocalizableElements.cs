namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Texts of the schedule add view that its presenter sets.
    /// </summary>
    public interface IScheduleAddViewLocalizableElements
    {
    }
}
