/*
 * Grid captions used by the input optimistic-concurrency view, whose FillControls receives the
 * original, current and stored inputs.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IInputOptimisticConcurrencyViewLocalizableElements
	{
        /// <summary>
        /// All nine members have get and set, so the view can also report the captions it currently
        /// shows.
        /// </summary>
        string GridColumnTypeCaption { get; set; }
        string GridColumnDeviceObjectIdentifierCaption { get; set; }
        string GridColumnDeviceObjectIdentifierRepositoryNullText { get; set; }
        string GridColumnDeviceObjectIdentifierRepositoryColumnNameCaption { get; set; }
        string GridColumnDeviceObjectCaption { get; set; }
        string GridColumnActivityScheduleCaption { get; set; }
        string GridColumnBelongsToCaption { get; set; }
        string GridColumnIsMultifunctionCaption { get; set; }
        string GridColumnFunctionLimitCaption { get; set; }


    }
}
