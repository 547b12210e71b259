/*
 * Defines the captions for the remote-command edit form, on top of the edit-view texts. They match
 * the add form: labels for object type, object, function, both parameter values, events and the
 * two authorization checks. There are also two combo-box empty-state texts and the general and
 * additional-settings group titles.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandRemoteCommandEditViewLocalizableElements : IEditViewLocalizableElements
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
