/*
 * Provides write-only captions for each label and group box on the add screen, including the null
 * texts of the activation and expiry time fields.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
  public interface IAccessRightsAddViewLocalizableElements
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
    string LabelActivationTimeNullText { set; }
    string LabelExpiryTimeNullText { set; }
    string GroupGeneralText { set; }
    string GroupFunctionText { set; }
    string GroupAdvancedText { set; }
  }
}
