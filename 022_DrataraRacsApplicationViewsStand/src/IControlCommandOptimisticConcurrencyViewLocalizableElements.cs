/*
 * Readable and writable grid captions for the control command conflict view: type, activity
 * schedule, multifunction and function limit columns, each keyed by its property name.
 */
namespace Dratara.Racs.Application.Views.StandardView {
	[Localizable]
	public interface IControlCommandOptimisticConcurrencyViewLocalizableElements
	{
		[LocalizableText("GridColumnTypeCaption")]
		string GridColumnTypeCaption { get; set; }
		
		[LocalizableText("GridColumnActivityScheduleCaption")]
		string GridColumnActivityScheduleCaption { get; set; }
		
		[LocalizableText("GridColumnIsMultifunctionCaption")]
		string GridColumnIsMultifunctionCaption { get; set; }
		
		[LocalizableText("GridColumnFunctionLimitCaption")]
		string GridColumnFunctionLimitCaption { get; set; }
	}
}
