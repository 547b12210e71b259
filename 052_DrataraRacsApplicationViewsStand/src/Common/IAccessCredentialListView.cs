using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Application.Views.StandardView.Common {
    /// <summary>
    /// Defines the access credential list view
    /// </summary>
    public interface IAccessCredentialListView : IListView, IAccessCredentialListViewLocalizableElements {
        /// <summary>
        /// View's events handler
        /// </summary>
        IAccessCredentialListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the controls
        /// </summary>
        /// <param name="accessCredentials">Access users' access credential list</param>
        void FillControls(IList<AccessCredential> accessCredentials);

        /// <summary>
        /// Fills the helper thats can info getter about access credentials for selected datacomponent. 
        /// </summary>
        /// <param name="accessCredentialInfoGetter">Access credential info getter helper.</param>
        void FillInfoGetter(IAccessCredentialInfoGetter accessCredentialInfoGetter);

        /// <summary>
        /// Fill access credential owner types
        /// </summary>
        /// <param name="listItems">List item</param>
        void FillCredentialOwnerType(IList<ListItem> listItems);

        /// <summary>
        /// Fill access credential disable reasons
        /// </summary>
        /// <param name="listItems">List item</param>
        void FillCredentialDisabledList(IList<ListItem> listItems);

        /// <summary>
        /// Fill access credential owners to search by credential ownership
        /// </summary>
        /// <param name="listItems">List item</param>
        void FillCredentialsOwnerList(IList<ListItem> listItems);

        /// <summary>
        /// Disables access preview button.
        /// </summary>
        void DisableAccessPreviewButton();

        /// <summary>
        /// Enables access preview button.
        /// </summary>
        void EnableAccessPreviewButton();

        /// <summary>
        /// Hides owner type column.
        /// </summary>
        void HideOwnerTypeColumn();

        /// <summary>
        /// Hides last activity fields.
        /// </summary>
        void HideLastActivityColumns();

        /// <summary>
        /// Prepares view to display special data in access credential activation date and expiration date cell, if credential has visitor owner type.
        /// </summary>
        void PrepareViewToDisplaySpecialDateCellForVisitorCredentials();

        /// <summary>
        /// Shows message about that found access credential is located in card box.
        /// </summary>
        /// <param name="accessCredentialIsLocatedInCardbox">Access credential is located in cardbox text.</param>
        void ShowFoundedAccessCredentialIsCardBoxMessage(string accessCredentialIsLocatedInCardbox);

        /// <summary>
        /// Fills persons map.
        /// </summary>
        /// <param name="personsMapGlobalIdToId">id - GlobalId of persons</param>
        void FillPersonsMap(Dictionary<int, int> personsMapGlobalIdToId);

        /// <summary>
        /// Fills assets map.
        /// </summary>
        /// <param name="assetsMapGlobalIdToId">id - GlobalId of assets</param>
        void FillAssetsMap(Dictionary<int, int> assetsMapGlobalIdToId);

        /// <summary>
        /// Fills visitors map.
        /// </summary>
        /// <param name="visitorsMapGlobalIdToId">id - GlobalId of visitors</param>
        void FillVisitorsMap(Dictionary<int, int> visitorsMapGlobalIdToId);

        /// <summary>
        /// Updates selected rows.
        /// </summary>
        /// <param name="accessCredentials">access cerdentials to update.</param>
        void UpdateSelectedRows(IList<AccessCredential> accessCredentials);
    }

    /// <summary>
    /// Defines the view's events handler
    /// </summary>
    public interface IAccessCredentialListViewEvents : IListViewEvents {
        /// <summary>
        /// Called on the view's test command
        /// </summary>
        void OnTestCommand();
        
        /// <summary>
        /// Called when synchronization has been completed.
        /// </summary>
        void OnSynchronizeCommand();

        /// <summary>
        /// Called when access priview button has been touched on the access credential list view.
        /// </summary>
        void OnShowAccessPreviewCommand();

        /// <summary>
        /// On read access credential usage limits command.
        /// </summary>
        void OnReadCredentialUsageLimitsCommand();

        /// <summary>
        /// On set access credential usage limits command.
        /// </summary>
        void OnSetCredentialUsageLimitsCommand();

        /// <summary>
        /// On show reset credential APB count
        /// </summary>
        void OnShowResetCredentialAPBCommand();

        /// <summary>
        /// On find access credential card by factor type
        /// </summary>
        void OnFindAccessCredentialByFactorCommand();

        /// <summary>
        /// On activate or deactivate access credential
        /// </summary>
        /// <param name="isActive">True to activate credential, false to deactivate it.</param>
        void OnActivationCommand(bool isActive);

        /// <summary>
        /// On show access credential term of validity.
        /// </summary>
        void OnShowTermOfValidityCommand();
    }
}
