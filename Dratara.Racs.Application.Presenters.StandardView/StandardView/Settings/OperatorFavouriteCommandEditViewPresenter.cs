/*
 * Lets the operator tick favourite start page commands and, on OK, records which were ticked and
 * unticked compared with the view's starting selection. FillView offers three fixed commands, all
 * under the start page object code, with an empty initial selection. UpdateDataInDatasource
 * compares the view's previous and current selections and stores the differences in AddedCommands
 * and RemovedCommands, which the caller reads after the dialog closes.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits the operator's favourite commands. OK works out, from the view's previous and current selections, the
    /// commands chosen and those given up since the editor opened.
    /// </summary>
    [ViewPresenter]
    public class OperatorFavouriteCommandEditViewPresenter : EditViewPresenter<IOperatorFavouriteCommandEditView>,
        IOperatorFavouriteCommandEditViewPresenter, IOperatorFavouriteCommandEditViewEvents
    {
        public OperatorFavouriteCommandEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemCommandCodes.ShowHome;

        /// <summary>
        /// Both lists start empty, so a caller reading them before OK gets no commands rather than
        /// null. OK replaces both lists.
        /// </summary>
        public IList<OperatorFavouriteCommand> AddedCommands { get; private set; } = new List<OperatorFavouriteCommand>();

        public IList<OperatorFavouriteCommand> RemovedCommands { get; private set; } = new List<OperatorFavouriteCommand>();

        /// <summary>
        /// Offers the start page commands the start page runs, the persons' online wizards; nothing in the program stores
        /// the operator's favourites, so none is chosen when the editor opens.
        /// </summary>
        protected override bool FillView()
        {
            DialogView.FillControls(new List<OperatorFavouriteCommand>
            {
                StartPageCommand(SystemCommandCodes.ShowCreatePersonWizard, SystemCommandsNamesLocalization.ShowOnlineAddPersonWizard),
                StartPageCommand(SystemCommandCodes.ShowUpdatePersonWizard, SystemCommandsNamesLocalization.ShowOnlineEditPersonWizard),
                StartPageCommand(SystemCommandCodes.ShowDeletePersonWizard, SystemCommandsNamesLocalization.ShowOnlineDeletePersonWizard)
            }, new List<OperatorFavouriteCommand>());
            return true;
        }

        private static OperatorFavouriteCommand StartPageCommand(short commandCode, string caption)
        {
            return new OperatorFavouriteCommand { ObjectCode = SystemCommandCodes.ShowHome, CommandCode = commandCode, TileCaption = caption };
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            // A null selection counts as empty, so Except below never receives null.
            var previouslySelected = DialogView.PreviouslySelectedCommands ?? new List<OperatorFavouriteCommand>();
            var currentlySelected = DialogView.CurrentlySelectedCommands ?? new List<OperatorFavouriteCommand>();
            // Except yields the distinct items of the first list that are absent from the second,
            // using the commands' default equality. For example, previous {A, B} and current {B,
            // C} give Added {C} and Removed {A}.
            AddedCommands = currentlySelected.Except(previouslySelected).ToList();
            RemovedCommands = previouslySelected.Except(currentlySelected).ToList();
            // Nothing is written to storage here, so OK always reports success.
            return EditViewDialogResult.Success;
        }

        public void OnEditFocusedNode()
        {
        }

        public void OnAddNewNode()
        {
        }

        public void OnDeleteFocusedNode()
        {
        }
    }
}
