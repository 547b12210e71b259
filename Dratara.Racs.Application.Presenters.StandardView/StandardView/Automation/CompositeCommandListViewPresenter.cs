using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The composite commands: those of the communication server the view was opened for (its ID), else all of them
    /// with their communication server's column. Execute runs the focused command.
    /// </summary>
    [ViewPresenter]
    public class CompositeCommandListViewPresenter
        : EntityListViewPresenter<ICompositeCommandListView, CompositeCommand, ICompositeCommandAddViewPresenter, ICompositeCommandEditViewPresenter>,
          ICompositeCommandListViewEvents
    {
        public CompositeCommandListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.CompositeCommand; }
        }

        protected override IList<CompositeCommand> GetRows()
        {
            var service = GetService<ICompositeCommandProxyService>();
            return MasterId == 0 ? service.GetAll() : service.GetByCommunicationServerId(MasterId);
        }

        protected override CompositeCommand GetRow(int id)
        {
            return GetService<ICompositeCommandProxyService>().GetById(id);
        }

        protected override void DeleteRow(CompositeCommand entity)
        {
            GetService<ICompositeCommandProxyService>().Delete(entity, false, false);
        }

        protected override void FillView()
        {
            if (MasterId == 0)
            {
                ListView.FillCommunicationServers(GetService<ICommunicationServerProxyService>().GetAll());
                ListView.ShowCommunicationServerColumn();
            }
            else
            {
                ListView.HideCommunicationServerColumn();
            }
            ListView.FillControls(Rows);
        }

        public void OnExecuteCommand()
        {
            var rowId = SelectedRowId;
            if (rowId == null)
            {
                return;
            }
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICompositeCommandExecuteViewPresenter>(rowId.ToString());
            Dialogs.Show(presenter, new EditViewParameters { Id = System.Convert.ToInt32(rowId) }, View);
        }
    }
}
