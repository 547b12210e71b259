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
    /// The control commands a composite command (the view's ID) runs.
    /// </summary>
    [ViewPresenter]
    public class CompositeCommandControlCommandListViewPresenter
        : EntityListViewPresenter<ICompositeCommandControlCommandListView, CompositeCommandControlCommand,
            ICompositeCommandControlCommandAddViewPresenter, ICompositeCommandControlCommandEditViewPresenter>,
          ICompositeCommandControlCommandListViewEvents
    {
        public CompositeCommandControlCommandListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.CompositeCommand; }
        }

        protected override IList<CompositeCommandControlCommand> GetRows()
        {
            return GetService<ICompositeCommandProxyService>().GetControlCommands(MasterId);
        }

        protected override CompositeCommandControlCommand GetRow(int id)
        {
            return GetService<ICompositeCommandProxyService>().GetControlCommandById(id);
        }

        protected override void DeleteRow(CompositeCommandControlCommand entity)
        {
            GetService<ICompositeCommandProxyService>().RemoveControlCommand(entity.ID);
        }

        protected override void FillView()
        {
            ListView.FillControls(Rows);
        }
    }
}
