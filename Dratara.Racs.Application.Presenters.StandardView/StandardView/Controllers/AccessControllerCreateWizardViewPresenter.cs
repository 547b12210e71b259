/*
 * Walks the user forward through pages that gather a network choice and the new controller's data,
 * checks each page on leaving it, stores on entering the storing page, then hands the stored
 * controller to an embedded initialization presenter. The view calls OnStepChanging as the gate
 * before a move and OnStepChanged after it, so _currentPage always names the page last entered and
 * is the one checked on the next forward move. NetworkId and AddedControllerId are set once by
 * Store and then stop it from inserting again; AddedControllerId also decides whether the dialog
 * ends as Success.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Localization;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The wizard that creates an access controller: pages 0 the network (one of the existing ones, or a new one on a
    /// communication server: the one it is opened on, else the one chosen), 1 the controller and its communication key, 2 storing them (the licence's controller
    /// limit refuses a controller past it), 3 initializing the controller, 8 done. Copying another controller and
    /// assigning the devices' objects (pages 4 to 7) work on the devices an initialized controller reports and are
    /// not among the pages it goes through.
    /// </summary>
    [ViewPresenter]
    public class AccessControllerCreateWizardViewPresenter : DialogViewPresenter<IAccessControllerCreateWizardView>,
        IAccessControllerCreateWizardViewPresenter, IAccessControllerCreateWizardViewEvents
    {
        private const int NetworkPage = 0, ControllerPage = 1, StoringPage = 2, InitializingPage = 3, CompletePage = 8;

        /// <summary>
        /// Created only after Store succeeds; while null, OnInitializeCommand starts nothing.
        /// </summary>
        private ControllerInitializationViewPresenter _initialization;

        /// <summary>
        /// Set in OnStepChanged; OnStepChanging compares the requested index against it, and it
        /// starts at 0, the network page.
        /// </summary>
        private int _currentPage;

        public AccessControllerCreateWizardViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        /// <summary>
        /// Stays 0 until Store inserts the controller; a nonzero value stops a second insert, lets
        /// the wizard leave the storing page and makes Save and Cancel both report Success.
        /// </summary>
        public int AddedControllerId { get; private set; }

        /// <summary>
        /// Kept once set, so when the network insert succeeds but the controller insert throws,
        /// re-entering the storing page reuses this network instead of inserting it again.
        /// </summary>
        public int NetworkId { get; private set; }

        /// <summary>
        /// Null when the run parameters are of another type; callers read it with ?. so each
        /// missing value falls back to the view's own choices.
        /// </summary>
        private AccessControllerCreateWizardViewParameters Parameters => ViewParameters as AccessControllerCreateWizardViewParameters;

        protected override bool FillView()
        {
            return this.Try(() =>
            {
                DialogView.SetSupportdPages(new[] { NetworkPage, ControllerPage, StoringPage, InitializingPage, CompletePage });
                DialogView.FillNetworks(Services.Data<INetworkProxyService>().GetAllListItems());
                DialogView.FillNetworkTimeZones(NetworkEditViewPresenter.GetTimeZones().ToList());
                DialogView.FillNetworkLanguages(NetworkEditViewPresenter.GetLanguages(null));
                // Pre-fills the new-network editors, with the culture taken from the current
                // thread's UI culture.
                DialogView.FillNetworkDefaultData(new Network { CultureName = System.Globalization.CultureInfo.CurrentUICulture.Name });
                DialogView.FillCommunicationServers(Services.Data<ICommunicationServerProxyService>().GetAll());
                if (Parameters?.NetworkId != null)
                {
                    DialogView.SetNetworkSelected(Parameters.NetworkId.Value);
                }
                // Opened on a server, the wizard hides the server choice, and NetworkFromView then
                // takes the parameter's server over the view's.
                if (Parameters?.CommunicationServerId != null)
                {
                    DialogView.HideCommunicationServerChoose();
                }
                DialogView.ShowNetworkSelectControls();
                // Called directly so that the enabled editors match the initial UseExistingNetwork
                // state before the user touches it.
                OnNetworkSelectModeChanged();
                DialogView.AccessControllerAddView.SetDefaultValues(new AccessController());
                DialogView.ShowAddControllerView();
                DialogView.UpdateNavigationMenu();
            });
        }

        public void OnNetworkSelectModeChanged()
        {
            if (DialogView.UseExistingNetwork)
            {
                DialogView.EnableUseExistingNetworkOptions();
                DialogView.DisableCreateNewNetworkOptions();
            }
            else
            {
                DialogView.EnableCreateNewNetworkOptions();
                DialogView.DisableUseExistingNetworkOptions();
            }
        }

        private Network NetworkFromView()
        {
            // The parameter's server wins over the view's; a resulting 0 means none and becomes a
            // null CommunicationServerID, e.g. no parameter and view value 0 gives null.
            var communicationServerId = Parameters?.CommunicationServerId ?? DialogView.NetworkCommunicationServerId;
            var network = new Network
            {
                Name = DialogView.NetworkName,
                Description = DialogView.NetworkDescription,
                CommunicationServerID = communicationServerId == 0 ? (int?)null : communicationServerId,
                TimeZone = DialogView.NetworkTimeZone,
                CultureName = DialogView.NetworkCultureName,
                AutomaticallyChangeSeasonalTime = DialogView.NetworkAutomaticallyChangeSeasonalTime
            };
            this.SetUpdatedBy(network);
            return network;
        }

        private AccessController ControllerFromView()
        {
            var view = DialogView.AccessControllerAddView;
            var accessController = new AccessController
            {
                Name = view.ControllerName,
                Description = view.Description,
                Disable = view.Disabled,
                CommunicationKey = DialogView.CommunicationKey
            };
            // The address text is parsed by the add-view presenter's helper, so the wizard and the
            // add dialog read addresses the same way.
            AccessControllerAddViewPresenter.SetAddress(accessController, view.Address);
            return accessController;
        }

        public void OnNextCommand() => DialogView.GoToNextPage();

        public void OnPrevCommand() => DialogView.GoToPreviousPage();

        /// <summary>Going forward, the page left must be filled in (and the storing done); going back is always allowed.</summary>
        public bool OnStepChanging(object nextPageIndex)
        {
            // A move to the same or an earlier index skips every check, e.g. from page 3 back to
            // page 1.
            if (Convert.ToInt32(nextPageIndex) <= _currentPage)
            {
                return true;
            }
            var validation = new ValidationResult();
            switch (_currentPage)
            {
                case NetworkPage:
                    if (!DialogView.UseExistingNetwork)
                    {
                        validation = NetworkFromView().GetValidationResult();
                        // the wizard's network editors take the errors of NetworkName, NetworkDescription
                        foreach (var info in validation)
                        {
                            // The entity's own property names are prefixed, e.g. "Name" becomes
                            // "NetworkName", to reach the wizard's editors.
                            info.PropertyName = "Network" + info.PropertyName;
                        }
                    }
                    else if (DialogView.NetworkId == null)
                    {
                        // Choosing an existing network with none selected is reported under
                        // "Network".
                        validation.Add(new ValidationInfo
                        {
                            PropertyName = "Network", Message = EntityValidationLocalization.NameIsRequired, ValidationInfoType = ValidationInfoType.Error
                        });
                    }
                    break;
                case ControllerPage:
                    validation = ControllerFromView().GetValidationResult();
                    // Validate runs only when the two entries differ, so here it can add the
                    // mismatch error, or the required error when the first entry is empty and the
                    // second is not.
                    if (DialogView.CommunicationKey != DialogView.CommunicationKeyConfirmation)
                    {
                        // the key typed twice, as the key dialog asks it; the wizard's key editors take ControllerKey, ControllerKeyConfirmation
                        foreach (var info in AccessControllerCommunicationKeys.Validate(DialogView.CommunicationKey, DialogView.CommunicationKeyConfirmation))
                        {
                            info.PropertyName = info.PropertyName.Replace("Communication", "Controller");
                            validation.Add(info);
                        }
                    }
                    break;
                case StoringPage:
                    // The storing page can be left forward only once Store has set an id; after a
                    // failed store the user stays on it.
                    return AddedControllerId != 0;
            }
            // Only errors block the move; the view shows them and the page stays.
            if (validation.HasErrors())
            {
                DialogView.ShowValidatingErrors(validation);
                return false;
            }
            DialogView.ClearValidatingErrors();
            return true;
        }

        public void OnStepChanged(object pageIndex)
        {
            // Recorded first, so that the next OnStepChanging checks this page.
            _currentPage = Convert.ToInt32(pageIndex);
            switch (_currentPage)
            {
                case StoringPage:
                    // Entering the storing page again after success inserts nothing; after a
                    // failure it retries Store.
                    if (AddedControllerId == 0)
                    {
                        Store();
                    }
                    break;
                case InitializingPage:
                    DialogView.ShowInitializeControllerView();
                    break;
            }
            DialogView.UpdateNavigationMenu();
        }

        /// <summary>Stores the new network (when one is made) and the controller on it; the initialization page then works on the controller.</summary>
        private void Store()
        {
            DialogView.ClearStoringMessages();
            DialogView.ClearStoringProgress();
            var stored = this.Try(() =>
            {
                if (NetworkId == 0)
                {
                    // NetworkId.Value is reached only after the network page rejected an empty
                    // selection.
                    NetworkId = DialogView.UseExistingNetwork ? DialogView.NetworkId.Value : Services.Data<INetworkProxyService>().Insert(NetworkFromView());
                }
                var controller = ControllerFromView();
                controller.NetworkID = NetworkId;
                this.SetUpdatedBy(controller);
                AddedControllerId = Services.Data<IAccessControllerProxyService>().Insert(controller);
            });
            if (stored)
            {
                DialogView.ChangeStoringDataProgress(100);
                DialogView.SetCurrentPageOk();
                // The pages before storing are disabled, so the stored network and controller
                // cannot be edited and stored a second time.
                DialogView.DisablePagesBefore(StoringPage);
                _initialization = new ControllerInitializationViewPresenter(Services, null);
                // The initialization presenter is bound to the wizard's embedded view with the new
                // controller's id, then OnLoaded fills it.
                _initialization.AttachView(DialogView.AccessControllerInitializationView, new ControllerInitializationViewParameters(AddedControllerId), View);
                _initialization.OnLoaded();
                Notify(AddedControllerId, Dratara.Application.Services.ObservableManagerService.ObservableEventType.Added);
            }
            else
            {
                // LastException is the one Try caught; without it the generic adding text is
                // shown.
                DialogView.AppendSavingDataError(LastException?.Message ?? StandardErrorMessages.AddingErrorText);
                DialogView.SetCurrentPageError();
            }
        }

        public void OnInitializeCommand()
        {
            // Before a successful Store there is no presenter to start, but the finished flag is
            // set all the same.
            _initialization?.OnStartCommand();
            DialogView.SetInitializationFinnishedFlag();
        }

        public void OnCopyControllerCommand(int sourceAccessControllerId)
        {
        }

        public void OnShowReport()
        {
        }

        public void OnShowCopyLogReport()
        {
        }

        /// <summary>
        /// Returns an empty result: each page is already checked in OnStepChanging.
        /// </summary>
        protected override ValidationResult Validate() => new ValidationResult();

        /// <summary>Finish (after storing) ends the wizard with the controller added.</summary>
        protected override object Save() => AddedControllerId != 0 ? SuccessDialogResult : CanceledDialogResult;

        protected override void ShowValidatingErrors(ValidationResult validationResult) => DialogView.ShowValidatingErrors(validationResult);

        protected override object SuccessDialogResult => AddViewDialogResult.Success;

        protected override object ErrorDialogResult => AddViewDialogResult.Error;

        /// <summary>
        /// Cancelling after the controller was stored still reports Success, since the network and
        /// controller already exist.
        /// </summary>
        protected override object CanceledDialogResult => AddedControllerId != 0 ? AddViewDialogResult.Success : AddViewDialogResult.Canceled;

        protected override string SavingErrorText => StandardErrorMessages.AddingErrorText;
    }
}
