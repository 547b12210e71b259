/*
 * Setter-only texts for the dialog that assigns an input, extending
 * IAssignableObjectEditViewLocalizableElements. Members cover the input and function selectors
 * with their empty texts and column captions, five check box labels, the parameter and logic
 * function fields, the activity schedule and belongs-to selectors, and several group captions.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IInputAssignViewLocalizableElements : IAssignableObjectEditViewLocalizableElements
    {
        /// <summary>
        /// Labels for the two main selectors: the input number and the input function.
        /// </summary>
        string LabelInputNumber { set; }
		string LabelInputFunction { set; }

		string EmptyInputText { set; }
		string EmptyFunctionText { set; }

        /// <summary>
        /// Labels for the five flags whose columns appear in
        /// IInputAssignedListViewLocalizableElements.
        /// </summary>
        string LabelCheckRaiseEvents { set; }
        string LabelAuthenticationRequired { set; }
        string LabelCheckAuthorizationForAccessPoint { set; }
        string LabelCheckAuthorizationForFunctionParameter { set; }
        string LabelCheckAuthorizationForObject { set; }

        string GroupGeneralSettingsText { set; }

        /// <summary>
        /// The input drop-down has name and usage limit columns; the function drop-down below has
        /// name and code columns.
        /// </summary>
        string ComboBoxInputColumnNameCaption { set; }
        string ComboBoxInputColumnUsageLimitCaption { set; }

        string ComboBoxFunctionColumnNameCaption { set; }
        string ComboBoxFunctionColumnCodeCaption { set; }

        string GroupAdditionalSettingsText { set; }
        string GroupParameterText { set; }
        string ComboBoxParameterNullText { set; }
        /// <summary>
        /// Label for the logic function field within the parameter area.
        /// </summary>
        string LabelLogicFunction { set; }
        string ComboBoxActivityScheduleNullText { set; }
        string ComboBoxBelongsToNullText { set; }

        string ComboBoxBelongsToColumnNameCaption { set; }
        string ComboBoxActivityScheduleColumnNameCaption { set; }

        string LabelActivitySchedule { set; }
        string LabelBelongsTo { set; }
        string GroupInputSettingsText { set; }
    }
}
