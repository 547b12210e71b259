namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the alarm zone control command assign view that its presenter sets.
    /// </summary>
    public interface IAlarmZoneControlCommandAssignViewLocalizableElements
    {
    }
}
