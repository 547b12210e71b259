using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The remote commands a composite command (the view's ID) sends.
    /// </summary>
    [ViewPresenter]
    public class CompositeCommandRemoteCommandListViewPresenter
        : EntityListViewPresenter<ICompositeCommandRemoteCommandListView, CompositeCommandRemoteCommand,
            ICompositeCommandRemoteCommandAddViewPresenter, ICompositeCommandRemoteCommandEditViewPresenter>,
          ICompositeCommandRemoteCommandListViewEvents
    {
        public CompositeCommandRemoteCommandListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.CompositeCommand; }
        }

        protected override IList<CompositeCommandRemoteCommand> GetRows()
        {
            return GetService<ICompositeCommandProxyService>().GetRemoteCommands(MasterId);
        }

        protected override CompositeCommandRemoteCommand GetRow(int id)
        {
            return GetService<ICompositeCommandProxyService>().GetRemoteCommandById(id);
        }

        protected override void DeleteRow(CompositeCommandRemoteCommand entity)
        {
            GetService<ICompositeCommandProxyService>().RemoveRemoteCommand(entity.ID);
        }

        protected override void FillView()
        {
            ListView.FillControls(Rows);
        }
    }
}
