/*
 * Write-only captions for the control command details pane. It repeats the add form's labels and
 * group headers but has no combo box texts, only a null text for the used event code.
 */
namespace Dratara.Racs.Application.Views.StandardView {
	[Localizable]
	public interface IControlCommandDetailsViewLocalizableElements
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
		/// Text for the used event code field when it holds no value.
		/// </summary>
		[LocalizableText("UsedEventCodeNullText")]
		string UsedEventCodeNullText { set; }

		[LocalizableText("GroupGeneralText")]
		string GroupGeneralText { set; }

		[LocalizableText("GroupAdditionalSettingsText")]
		string GroupAdditionalSettingsText { set; }

		[LocalizableText("GroupEventLogText")]
		string GroupEventLogText { set; }
	}
}
