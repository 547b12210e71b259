/*
 * Write-only label, group and null-text captions for the access-rights edit form. The presenter
 * pushes localized strings in and cannot read them back.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessRightsEditViewLocalizableElements
    {
        string LabelName { set; }
        string LabelEnable { set; }
        string LabelType { set; }
        string LabelTarget { set; }
        string LabelFunction { set; }
        string LabelFunctionGroup { set; }
        string LabelDescription { set; }
        string LabelIncludeAuthorizationForAllRules { set; }
        string LabelIncludeAuthorizationForAllAccessPoints { set; }
        string LabelIncludeAuthorizationForAllFunctionParameters { set; }
        string LabelActivationTime { set; }
        string LabelExpiryTime { set; }
        /// <summary>
        /// Shown in the activation and expiry date fields when the view's nullable time values are
        /// empty.
        /// </summary>
        string LabelActivationTimeNullText { set; }
        string LabelExpiryTimeNullText { set; }
        string GroupGeneralText { set; }
        string GroupFunctionText { set; }
        string GroupAdvancedText { set; }
    }
}
