/*
 * Defines the dialog contract of a wizard that creates authentication factors. Its pages cover
 * credential creation, rights and rights-group selection, factor type and factor creation, and
 * configuration sending. The presenter drives navigation and page state through this interface,
 * and user actions come back through the EventsHandler set on it.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Data.Validation;
using System.Collections.Generic;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IFactorsCreateWizardView : IDialog, ICommandSource, IFactorsCreateWizardViewLocalizableElements
    {
        IFactorsCreateWizardViewEvents EventsHandler { get; set; }
        
        IAccessCredentialAddView AccessCredentialAddView { get; }

        IBatchCredentialAuthenticationFactorCardNumberReadView BatchCredentialAuthenticationFactorCardNumberReadView { get; }

        IControllerPartialSynchronizationView ControllerPartialSynchronizationView { get; }

        /// <summary>
        /// The factor type chosen from the list loaded by FillFactorTypes, given as an int ID.
        /// </summary>
        int SelectedFactorTypeID { get; }


        /// <summary>
        /// Pages are addressed by integer index, and DisablePagesBefore hands an int array back to
        /// the caller.
        /// </summary>
        void GoToNextPage();
        void GoToPreviousPage();
        void GoToPage(int pageIndex);
        void SetSupportdPages(int[] supportedPages);
        void UpdateNavigationMenu();
        int[] DisablePagesBefore(int pageIndex);
        void DisablePage(int pageIndex);
        void EnablePage(int pageIndex);
        void SetCurrentPageOk();
        void SetCurrentPageError();
        void SetPageError(int pageIndex);

        void ShowAddCredentialView();
        
        void ShowAssignRightsView();

        void ShowAssignRightsGroupView();

        void ShowAddFactorView();

        void ShowSendConfigurationView();
    
        /// <summary>
        /// Shows the details of an existing factor together with its credential and user, and
        /// returns the dialog's answer as a bool. The caller passes in the master exemption and
        /// overwrite-rights flags for the view to use.
        /// </summary>
        bool ShowFactorAlreadyExistView(string authenticationFactorName, string accessCredentialName, string accessUserName,
            string accessUserType, string accessUserFirstName, string accessUserLastName, bool masterExemption, bool hasRightsToOverwrite);

        void FillFactorTypes(IList<CredentialAuthenticationFactorType> factorTypes);
        void ShowValidatingErrors(ValidationResult validationResult);
        void ClearValidatingErrors();

        /// <summary>
        /// The fill methods load the checkable rights and rights groups, and the get methods return
        /// the IDs of the checked items as lists of int.
        /// </summary>
        void FillCheckableRightses(IList<CheckableAccessRights> checkableRightses);
        void FillCheckableRightsGroup(IList<CheckableAccessRightsGroup> checkableRightsGroups);
        IList<int> GetCheckedAccessRightsIds();
        IList<int> GetCheckedAccessRightGroupsIds();
        IList<int> RightGroupsRightsIds { get; set; }
        IList<CheckableAccessRightsGroup> GetSelectedAccessRightsGroups();
        
        void AssignWizardPageChangeEvents();
    }
}
