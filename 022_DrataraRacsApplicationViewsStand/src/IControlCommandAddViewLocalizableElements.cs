/*
 * Write-only captions for the control command add form: field labels, the schedule combo box
 * column caption and empty text, the event lookup empty text, and three group headers.
 */
namespace Dratara.Racs.Application.Views.StandardView {
	[Localizable]
	public interface IControlCommandAddViewLocalizableElements
	{
		[LocalizableText("LabelName")]
		string LabelName { set; }

		[LocalizableText("LabelActivityScheduel")]
		string LabelActivityScheduel { set; }
		
		[LocalizableText("LabelMultifunction")]
		string LabelMultifunction { set; }

		[LocalizableText("LabelFunctionLimit")]
		string LabelFunctionLimit { set; }

		[LocalizableText("LabelDescription")]
		string LabelDescription { set; }

		[LocalizableText("LabelRegisterEventOnUsed")]
		string LabelRegisterEventOnUsed { set; }

		[LocalizableText("LabelUsedEventCode")]
		string LabelUsedEventCode { set; }

		/// <summary>
		/// The combo box and lookup entries supply a column header and the text shown while nothing
		/// is selected.
		/// </summary>
		[LocalizableText("ComboBoxActivityScheduleColumnNameCaption")]
		string ComboBoxActivityScheduleColumnNameCaption { set; }

		[LocalizableText("ComboBoxActivityScheduleNullText")]
		string ComboBoxActivityScheduleNullText { set; }

		[LocalizableText("LueUsedEventNullText")]
		string LueUsedEventNullText { set; }

		/// <summary>
		/// Group header captions for the three sections of the form.
		/// </summary>
		[LocalizableText("GroupGeneralText")]
		string GroupGeneralText { set; }

		[LocalizableText("GroupAdditionalSettingsText")]
		string GroupAdditionalSettingsText { set; }

		[LocalizableText("GroupEventLogText")]
		string GroupEventLogText { set; }
	}
}
