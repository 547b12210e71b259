/*
 * Label and group captions for the access-rights details form, set one way by a presenter. The
 * members match IAccessRightsEditViewLocalizableElements name for name.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessRightsDetailsViewLocalizableElements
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
        /// These null-text values are what the date fields show when no activation or expiry time
        /// is set.
        /// </summary>
        string LabelActivationTimeNullText { set; }
        string LabelExpiryTimeNullText { set; }
        string GroupGeneralText { set; }
        string GroupFunctionText { set; }
        string GroupAdvancedText { set; }
    }
}
