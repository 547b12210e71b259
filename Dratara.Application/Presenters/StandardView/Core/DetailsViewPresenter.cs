using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Base of the details presenters: ShowDetails reads the object (GetDataFromDatasource) and
    /// shows it (FillView); with no object, or one that is gone, the view is cleared. The view's
    /// Edit and Delete buttons run the list's commands and show their state.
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
                CommandSourceAdapter.AddBinding(commandManager.GetCommand(CommandCodes.Edit));
                CommandSourceAdapter.AddBinding(commandManager.GetCommand(CommandCodes.Delete));
            }
        }

        /// <summary>Edit and Delete run on the list's row (the view's buttons execute them): their state is the one the active targets give.</summary>
        protected override CommandState UnboundCommandState(ICommand command)
        {
            return command.QueryState();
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
