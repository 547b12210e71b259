/*
 * Declares what a presenter uses to drive the controller create wizard. It reads the network and
 * key entries, fills the choice lists, moves between pages and reports storing and initialization
 * progress. The controller's own fields and its initialization sit in two embedded views, exposed
 * as AccessControllerAddView and AccessControllerInitializationView. The wizard's callbacks reach
 * the presenter through EventsHandler.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.IO;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// The wizard that adds an access controller: the network it goes on (an existing one or a new one), the
    /// controller, storing them and initializing the controller. The presenter drives the pages through the
    /// methods below.
    /// </summary>
    public interface IAccessControllerCreateWizardView : IDialog, ICommandSource
    {
        IAccessControllerCreateWizardViewEvents EventsHandler { get; set; }

        IAccessControllerAddView AccessControllerAddView { get; }

        IControllerInitializationView AccessControllerInitializationView { get; }

        bool UseExistingNetwork { get; }

        /// <summary>
        /// Nullable, unlike the other network values, so an unchosen network can be read as null
        /// instead of an id.
        /// </summary>
        int? NetworkId { get; }

        string NetworkName { get; }

        string NetworkDescription { get; }

        int NetworkTimeZone { get; }

        string NetworkCultureName { get; }

        bool NetworkAutomaticallyChangeSeasonalTime { get; }

        int NetworkCommunicationServerId { get; }

        /// <summary>
        /// The key and its confirmation are read as two separate strings, which lets the presenter
        /// compare them before anything is stored.
        /// </summary>
        string CommunicationKey { get; }

        string CommunicationKeyConfirmation { get; }

        void GoToNextPage();

        void GoToPreviousPage();

        void ShowNetworkSelectControls();

        void HideCommunicationServerChoose();

        void ShowAddControllerView();

        void ShowInitializeControllerView();

        void FillNetworks(IList<Network> networks);

        void FillCommunicationServers(IList<CommunicationServer> communicationServers);

        void FillNetworkTimeZones(List<ListItem> timeZones);

        void FillNetworkLanguages(List<Language> languages);

        void FillNetworkDefaultData(Network network);

        void SetNetworkSelected(int networkId);

        void EnableUseExistingNetworkOptions();

        void DisableUseExistingNetworkOptions();

        void EnableCreateNewNetworkOptions();

        void DisableCreateNewNetworkOptions();

        /// <summary>
        /// Pages are addressed by their index; only these take part in the wizard's navigation.
        /// </summary>
        void SetSupportdPages(int[] supportedPages);

        /// <summary>
        /// Works on the page indexes given to SetSupportdPages, so it reflects whatever set of
        /// pages was supplied there.
        /// </summary>
        void UpdateNavigationMenu();

        /// <summary>
        /// Takes a page index and returns page indexes in the same numbering as SetSupportdPages.
        /// </summary>
        int[] DisablePagesBefore(int pageIndex);

        void SetCurrentPageOk();

        void SetCurrentPageError();

        void AppendSavingDataError(string error);

        void AppendSavingDataInfo(string info);

        void ChangeStoringDataProgress(int progress);

        void ClearStoringProgress();

        void ClearStoringMessages();

        void SetInitializationFinnishedFlag();

        /// <summary>
        /// Takes a whole ValidationResult at once; ClearValidatingErrors removes what it showed.
        /// </summary>
        void ShowValidatingErrors(ValidationResult validationResult);

        void ClearValidatingErrors();
    }
}
