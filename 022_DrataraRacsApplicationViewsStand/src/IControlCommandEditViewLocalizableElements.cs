/*
 * Write-only captions for the control command edit form, using the same keys as the add form. They
 * cover seven field labels, the schedule combo box column caption and empty text, the event lookup
 * empty text, and three group headers.
 */
namespace Dratara.Racs.Application.Views.StandardView {
	[Localizable]
	public interface IControlCommandEditViewLocalizableElements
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

		[LocalizableText("ComboBoxActivityScheduleColumnNameCaption")]
		string ComboBoxActivityScheduleColumnNameCaption { set; }

		[LocalizableText("ComboBoxActivityScheduleNullText")]
		string ComboBoxActivityScheduleNullText { set; }

		/// <summary>
		/// Empty text for the used event lookup, kept separate from the schedule combo box's empty
		/// text.
		/// </summary>
		[LocalizableText("LueUsedEventNullText")]
		string LueUsedEventNullText { set; }

		[LocalizableText("GroupGeneralText")]
		string GroupGeneralText { set; }

		[LocalizableText("GroupAdditionalSettingsText")]
		string GroupAdditionalSettingsText { set; }

		[LocalizableText("GroupEventLogText")]
		string GroupEventLogText { set; }
	}
}
