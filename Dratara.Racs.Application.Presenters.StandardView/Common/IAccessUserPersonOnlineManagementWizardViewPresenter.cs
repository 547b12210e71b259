using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access user person online management wizard.
    /// </summary>
    public interface IAccessUserPersonOnlineManagementWizardViewPresenter : IDialogPresenter
    {
        /// <summary>
        /// The wizard added a person.
        /// </summary>
        bool HasPersonAdded { get; }

        /// <summary>
        /// The wizard changed the person.
        /// </summary>
        bool HasPersonUpdated { get; }

        /// <summary>
        /// The wizard deleted the person.
        /// </summary>
        bool HasPersonDeleted { get; }

        /// <summary>
        /// The person the wizard added or changed.
        /// </summary>
        int PersonId { get; }

        /// <summary>
        /// The operator asked to open the custom field definitions.
        /// </summary>
        bool ShouldBeCustomFieldDefinitionModuleOpened { get; }
    }
}
