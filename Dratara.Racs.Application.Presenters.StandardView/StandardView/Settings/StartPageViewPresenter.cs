/*
 * Drives the start page. Each command creates its presenter through IViewPresenterManager and
 * shows it over this view: the person and visitor online wizards, the factor search, the factor
 * creation wizard, help and the favourite commands editor. A successful close of the editor turns
 * its removed and added commands into tile deletions and additions. A clicked tile goes through
 * OnExecuteOperatorFavouriteCommand, which maps its command code back to one of the handlers.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The start page: its person tiles open the persons' online wizard, its favourites tile the favourite commands
    /// editor, whose changes become the page's tiles.
    /// </summary>
    [ViewPresenter]
    public class StartPageViewPresenter : BaseViewPresenter<IStartPageView>, IStartPageViewEvents
    {
        public StartPageViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemCommandCodes.ShowHome;

        /// <summary>
        /// Casts View with as, so it is null when the view is not an IStartPageView.
        /// </summary>
        private IStartPageView StartPageView
        {
            get { return View as IStartPageView; }
        }

        public void OnShowOperatorFavouriteCommandEditViewCommand()
        {
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOperatorFavouriteCommandEditViewPresenter>();
            // The callback runs when the editor closes; it reads RemovedCommands and AddedCommands
            // from the presenter captured above.
            presenter.ShowDialog(result =>
            {
                // Equals(object, object) also accepts a null result, which counts as unsuccessful;
                // in that case the tiles stay as they were.
                if (!Equals(result, EditViewDialogResult.Success))
                {
                    return;
                }
                // Removals are applied before additions. Each tile is wrapped in an
                // OperatorFavouriteCommandExt whose Name and main text are both the command's
                // TileCaption.
                foreach (var command in presenter.RemovedCommands)
                {
                    StartPageView.DeleteTileFromCommand(new OperatorFavouriteCommandExt { Name = command.TileCaption, DisplayMainText = command.TileCaption, OperatorFavouriteCmd = command });
                }
                foreach (var command in presenter.AddedCommands)
                {
                    // Only added tiles set IsActive to true.
                    StartPageView.AddTileFromCommand(new OperatorFavouriteCommandExt { Name = command.TileCaption, DisplayMainText = command.TileCaption, OperatorFavouriteCmd = command, IsActive = true });
                }
            }, new EditViewParameters(), View);
        }

        public void OnShowCreatePersonWizardCommand()
        {
            ShowPersonWizard(AccessUserPersonOnlineManagementWizardMode.Creation);
        }

        public void OnShowUpdatePersonWizardCommand()
        {
            ShowPersonWizard(AccessUserPersonOnlineManagementWizardMode.Edit);
        }

        public void OnShowDeletePersonWizardCommand()
        {
            ShowPersonWizard(AccessUserPersonOnlineManagementWizardMode.Delete);
        }

        /// <summary>
        /// viewRunParameters stays null for the person wizards, and the visitor commands pass
        /// VisitorWizard. The mode goes in the dialog parameters, and no callback is given.
        /// </summary>
        private void ShowPersonWizard(AccessUserPersonOnlineManagementWizardMode mode, string viewRunParameters = null)
        {
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAccessUserPersonOnlineManagementWizardViewPresenter>(viewRunParameters)
                .ShowDialog(null, new AccessUserPersonOnlineManagementWizardViewParameters(mode), View);
        }

        public void OnShowHelpCommand()
        {
            OnHelpCommand();
        }

        public void OnTestCommand()
        {
        }

        public void OnImportAndExportCommand()
        {
        }

        public void OnDiagnoseSystemCommand()
        {
        }

        public void OnReportWizardCommand()
        {
        }

        public void OnFindUserCommand()
        {
        }

        public void OnShowFaqCommand()
        {
        }

        public void OnShowTroubleshooting()
        {
        }

        /// <summary>The tile clicked runs the start page command its code names.</summary>
        public void OnExecuteOperatorFavouriteCommand()
        {
            var command = StartPageView.LastCommandSelectedToExecute;
            // A null selection gives a null code, which matches no case; codes other than these
            // four, the visitor ones included, also do nothing.
            switch (command?.CommandCode)
            {
                case SystemCommandCodes.ShowCreatePersonWizard:
                    OnShowCreatePersonWizardCommand();
                    break;
                case SystemCommandCodes.ShowUpdatePersonWizard:
                    OnShowUpdatePersonWizardCommand();
                    break;
                case SystemCommandCodes.ShowDeletePersonWizard:
                    OnShowDeletePersonWizardCommand();
                    break;
                case SystemCommandCodes.ShowHelp:
                    OnShowHelpCommand();
                    break;
            }
        }

        public void OnShowCreateVisitorWizardCommand()
        {
            // Same wizard as the person commands, told apart by VisitorWizard in its run
            // parameters.
            ShowPersonWizard(AccessUserPersonOnlineManagementWizardMode.Creation, AccessUserPersonOnlineManagementWizardViewPresenter.VisitorWizard);
        }

        public void OnShowUpdateVisitorWizardCommand()
        {
            ShowPersonWizard(AccessUserPersonOnlineManagementWizardMode.Edit, AccessUserPersonOnlineManagementWizardViewPresenter.VisitorWizard);
        }

        public void OnShowDeleteVisitorWizardCommand()
        {
            ShowPersonWizard(AccessUserPersonOnlineManagementWizardMode.Delete, AccessUserPersonOnlineManagementWizardViewPresenter.VisitorWizard);
        }

        public void OnShowFindFactorViewCommand()
        {
            // The result callback does nothing, so closing the search leaves the page unchanged.
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<CredentialAuthenticationFactorFindViewPresenter>().ShowDialog(result => { }, new AddViewParameters(), View);
        }

        public void OnShowCreateFactorsWizardCommand()
        {
            // Shown with no callback and no parameters.
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<FactorsCreateWizardViewPresenter>().ShowDialog(null, null, View);
        }

        public void OnShowUnusedAccessCredentialsViewCommand()
        {
        }

        public void OnShowPersonQuickAddViewCommand()
        {
        }
    }
}
