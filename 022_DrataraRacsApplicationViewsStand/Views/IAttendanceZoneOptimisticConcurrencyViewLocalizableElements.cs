namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Texts of the attendance zone optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface IAttendanceZoneOptimisticConcurrencyViewLocalizableElements
    {
    }
}
