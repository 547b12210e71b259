/*
 * Setter-only captions for the logging-options details view. They cover titles for the five event
 * groups and the two settings groups, labels for the action and rights controls, and null texts
 * for the parameter and object combo boxes.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// This interface extends no other, while the edit-dialog captions inherit
    /// IEditViewLocalizableElements.
    /// </summary>
    public interface IAccessPointLoggingOptionsDetailsViewLocalizableElements
    {
        string GroupShortCardRead { set; }

        string GroupExtendedCardRead { set; }

        string GroupDoubleUseOfCredential { set; }

        string GroupCardInserted { set; }

        string GroupCardRemoved { set; }

        string GroupAuthorizationSettingsText { set; }

        string GroupInteractiveOptionsText { set; }

        string LabelActionType { set; }

        string LabelAction { set; }

        string LabelOptionParameter { set; }

        string LabelRaiseEvents { set; }

        string LabelCheckRights { set; }

        string LabelCheckObjectRights { set; }

        string LabelCheckPointRights { set; }

        string LabelCheckParameterRights { set; }

        string LabelAllowEnterFunctionCode { set; }

        string LabelAllowEnterObjectID { set; }

        string LabelAllowEnterParameterValue { set; }

        string LabelObject { set; }

        string ComboBoxParameterNullText { set; }

        string ComboBoxObjectNullText { set; }
    }
}
