/*
 * Defines the captions for the remote-command add form, on top of the add-view texts. They cover
 * labels for object type, object, function, both parameter values, the raise-events flag and the
 * two authorization checks. There are also two combo-box empty-state texts and two group titles,
 * all write-only.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandRemoteCommandAddViewLocalizableElements : IAddViewLocalizableElements
    {
        string LabelObjectType { set; }
        string LabelObjectName { set; }
        string LabelFunction { set; }
        string LabelFunctionParameterValue { set; }
        string LabelFunctionParameter2Value { set; }
        string LabelRaiseEvents { set; }
        string LabelCheckAuthorizationForObject { set; }
        string LabelCheckAuthorizationForFunctionParameter { set; }
        string ComboBoxObjectInstanceNullText { set; }
        string ComboBoxFunctionNullText { set; }
        string GroupGeneralText { set; }
        string GroupAdditionalSettingsText { set; }
    }
}
