/*
 * Captions for a form that assigns a control command and function. They cover labels for the
 * command, function and logic function, the options governing events and authorization checks,
 * group headers, and combo box column captions and empty texts. Every property is write-only and
 * keyed by its own name.
 */
namespace Dratara.Racs.Application.Views.StandardView {
	[Localizable]
	public interface IControlCommandAssignViewLocalizableElements
	{
		[LocalizableText("LabelControlCommandNumber")]
		string LabelControlCommandNumber { set; }

		[LocalizableText("LabelControlCommandFunction")]
		string LabelControlCommandFunction { set; }

		[LocalizableText("EmptyControlCommandText")]
		string EmptyControlCommandText { set; }

		[LocalizableText("EmptyFunctionText")]
		string EmptyFunctionText { set; }

		/// <summary>
		/// Five option labels follow: raising events, requiring authentication, and authorization
		/// checks against the access point, the function parameter and the object.
		/// </summary>
		[LocalizableText("LabelCheckRaiseEvents")]
		string LabelCheckRaiseEvents { set; }

		[LocalizableText("LabelAuthenticationRequired")]
		string LabelAuthenticationRequired { set; }

		[LocalizableText("LabelCheckAuthorizationForAccessPoint")]
		string LabelCheckAuthorizationForAccessPoint { set; }

		[LocalizableText("LabelCheckAuthorizationForFunctionParameter")]
		string LabelCheckAuthorizationForFunctionParameter { set; }

		[LocalizableText("LabelCheckAuthorizationForObject")]
		string LabelCheckAuthorizationForObject { set; }

		[LocalizableText("GroupGeneralSettingsText")]
		string GroupGeneralSettingsText { set; }

		[LocalizableText("GroupAdditionalSettingsText")]
		string GroupAdditionalSettingsText { set; }

		[LocalizableText("GroupParameterText")]
		string GroupParameterText { set; }

		/// <summary>
		/// Combo box column captions: name columns for both lists, a usage limit column for
		/// commands and a code column for functions.
		/// </summary>
		[LocalizableText("ComboBoxControlCommandColumnNameCaption")]
		string ComboBoxControlCommandColumnNameCaption { set; }

		[LocalizableText("ComboBoxFunctionColumnNameCaption")]
		string ComboBoxFunctionColumnNameCaption { set; }

		[LocalizableText("ComboBoxControlCommandColumnUsageLimitCaption")]
		string ComboBoxControlCommandColumnUsageLimitCaption { set; }

		[LocalizableText("ComboBoxFunctionColumnCodeCaption")]
		string ComboBoxFunctionColumnCodeCaption { set; }

		[LocalizableText("ComboBoxParameterNullText")]
		string ComboBoxParameterNullText { set; }
		
		[LocalizableText("LabelLogicFunction")]
		string LabelLogicFunction { set; }
	}
}
