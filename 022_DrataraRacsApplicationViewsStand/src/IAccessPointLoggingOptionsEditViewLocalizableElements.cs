/*
 * Setter-only captions for the logging-options edit dialog. They repeat the same twenty-one names
 * as the details-view captions, with the standard edit-view captions inherited on top.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// The details-view caption interface does not inherit this one, so it declares its own copy of
    /// each of these names.
    /// </summary>
    public interface IAccessPointLoggingOptionsEditViewLocalizableElements : IEditViewLocalizableElements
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
