/*
 * Captions for the passback grid columns of the global access zone concurrency view, plus a
 * NoneText string. Each has a getter as well as a setter, so the view can also hand the texts
 * back.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGlobalAccessZoneOptimisticConcurrencyViewLocalizableElements 
    {
        string GridColumnPassbackModeCaption { get; set; }
        string GridColumnPassbackTimeoutCaption { get; set; }
        string GridColumnPassbackActivityScheduleColumnCaption { get; set; }
        string GridColumnPassbackResetScheduleCaption { get; set; }
        string NoneText { get; set; }
    }
}
