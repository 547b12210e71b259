using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.CommandTargetBindings;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Base of the details presenters: ShowDetails reads the object (GetDataFromDatasource) and
    /// shows it (FillView); with no object, or one that is gone, the view is cleared. The view's
    /// Edit and Delete buttons run the commands of its document's list (on its focused row) and show their state.
    /// </summary>
    public abstract class DetailsViewPresenter<TView> : BaseViewPresenter<TView>, IDetailsViewPresenter, IDetailsViewEvents
        where TView : class, IDetailsView
    {
        protected DetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            var commandManager = Services?.GetService<ICommandManager>();
            if (commandManager != null)
            {
                CommandSourceAdapter.AddBinding(new ListCommand(this, commandManager.GetCommand(CommandCodes.Edit)));
                CommandSourceAdapter.AddBinding(new ListCommand(this, commandManager.GetCommand(CommandCodes.Delete)));
            }
        }

        /// <summary>The list of the pane's document (its master-details presenter hands it on); null: the active targets' list.</summary>
        public IListViewPresenter ListPresenter { get; set; }

        /// <summary>Edit and Delete run on the list's row (the view's buttons execute them): their state is the one the list gives.</summary>
        protected override CommandState UnboundCommandState(ICommand command)
        {
            return command.QueryState();
        }

        /// <summary>
        /// A command of the view's buttons: it runs on the pane's own binding when it has one, else on its document's list,
        /// else on the active command targets (the details of another document stay out of it).
        /// </summary>
        private class ListCommand : ICommand
        {
            private readonly DetailsViewPresenter<TView> _pane;
            private readonly ICommand _command;

            public ListCommand(DetailsViewPresenter<TView> pane, ICommand command)
            {
                _pane = pane;
                _command = command;
            }

            public short CommandCode => _command.CommandCode;

            private CommandTargetBindingList Bindings => _pane.CommandTargetBindings.Contains(_command)
                ? _pane.CommandTargetBindings
                : (_pane.ListPresenter as ICommandTarget)?.CommandTargetBindings;

            public bool Execute()
            {
                var bindings = Bindings;
                return bindings == null ? _command.Execute() : !bindings.Refuses(_command) && bindings.Execute(_command);
            }

            /// <summary>The state its list gives the command (what the list offers, the operator's permissions included).</summary>
            public CommandState QueryState()
            {
                var bindings = Bindings;
                if (bindings != _pane.CommandTargetBindings && _pane.ListPresenter is BasePresenter list)
                {
                    return list.GetCommandState(_command);
                }
                return bindings == null ? _command.QueryState() : bindings.QueryState(_command) ?? CommandState.Hidden;
            }
        }

        protected TView DetailsView
        {
            get { return View as TView; }
        }

        /// <summary>The ID of the object shown, or null.</summary>
        public object CurrentId { get; private set; }

        protected abstract GetDataFromDatasourceResult GetDataFromDatasource(object id);

        protected abstract void FillView();

        public virtual void ShowDetails(object id)
        {
            CurrentId = id;
            if (DetailsView == null)
            {
                return;
            }
            if (id == null)
            {
                DetailsView.ClearControls();
            }
            else
            {
                switch (GetDataFromDatasource(id))
                {
                    case GetDataFromDatasourceResult.Success:
                        FillView();
                        break;
                    case GetDataFromDatasourceResult.ObjectNotFound:
                        DetailsView.ClearControls();
                        break;
                    default:
                        DetailsView.ClearControls();
                        ViewLoader?.ShowError(StandardErrorMessages.GettingDataErrorText, StandardMessageBoxTitles.Error);
                        break;
                }
            }
            ApplyCommandStatesToCommandSource();
        }

        public override void OnLoaded()
        {
            ShowDetails(CurrentId);
        }
    }
}
