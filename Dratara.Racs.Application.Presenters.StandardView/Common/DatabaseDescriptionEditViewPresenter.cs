using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The dialog that edits the description of the database worked on (the main window's application menu opens it):
    /// it shows the description the database holds, and OK stores the one edited (its view reads OK's state under 1142).
    /// </summary>
    [ViewPresenter]
    public class DatabaseDescriptionEditViewPresenter : EditViewPresenter<IDatabaseDescriptionEditView>, IDatabaseDescriptionEditViewEvents
    {
        public DatabaseDescriptionEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)CommonSystemObjectCodes.DatabaseConnection; }
        }

        protected override short EditCommandCode => 1142;

        private IContextService Context
        {
            get { return Services.GetService<IServerProxy>().GetService<IContextService>(); }
        }

        protected override bool FillView()
        {
            DialogView.FillControls(Context.GetCurrentDatabaseDescription());
            return true;
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            Context.SetCurrentDatabaseDescription(DialogView.Value);
            return EditViewDialogResult.Success;
        }

        public void OnTestCommand()
        {
        }
    }
}
