/*
 * Captions for the control command list: six grid column captions that can be read and written,
 * and a write-only label for the execute remote command button.
 */
namespace Dratara.Racs.Application.Views.StandardView {
	[Localizable]
	public interface IControlCommandListViewLocalizableElements
	{
		[LocalizableText("GridColumnActivityScheduleCaption")]
		string GridColumnActivityScheduleCaption { get; set; }
		
		[LocalizableText("GridColumnIsMultifunctionCaption")]
		string GridColumnIsMultifunctionCaption { get; set; }
		
		[LocalizableText("GridColumnLcdMessageCaption")]
		string GridColumnLcdMessageCaption { get; set; }
		
		[LocalizableText("GridColumnKeypadShortcutCaption")]
		string GridColumnKeypadShortcutCaption { get; set; }
		
		[LocalizableText("GridColumnFunctionLimitCaption")]
		string GridColumnFunctionLimitCaption { get; set; }
		
		[LocalizableText("GridColumnUsagesCaption")]
		string GridColumnUsagesCaption { get; set; }

		[LocalizableText("ButtonExecuteRemoteCommandText")]
		string ButtonExecuteRemoteCommandText { set; }
	}
}
