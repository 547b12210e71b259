/*
 * Lists the inputs of one alarm system terminal, taking the terminal id from the master view as
 * MasterId. Rows are read and deleted through the virtual terminal service. Editing opens the
 * input edit presenter, resolved through the presenter manager.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The inputs read from the alarm system terminal MasterDetailsViewParameters.Id (its document's tab); one is edited
    /// or deleted, none added.
    /// </summary>
    [ViewPresenter]
    public class AlarmSystemInputListViewPresenter : EntityListViewPresenter<IAlarmSystemInputListView, AlarmSystemInput>, IAlarmSystemObjectListViewEvents
    {
        public AlarmSystemInputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.AlarmSystemInput;

        /// <summary>
        /// Resolved from the services on each use.
        /// </summary>
        private IAlarmSystemVirtualTerminalProxyService Terminals => Services.Data<IAlarmSystemVirtualTerminalProxyService>();

        /// <summary>
        /// MasterId is the terminal whose inputs are read.
        /// </summary>
        protected override IEnumerable<AlarmSystemInput> GetEntities() => Terminals.GetInputsByTerminalId(MasterId);

        protected override AlarmSystemInput GetEntity(int id) => Terminals.GetInputById(id);

        protected override void FillControls(AlarmSystemInput[] rows)
        {
            ListView.FillControls(rows);
        }

        protected override void DeleteEntity(AlarmSystemInput row) => Terminals.DeleteAlarmSystemInput(row, true, false);

        /// <summary>
        /// The edit presenter gets the input id as its run parameter text.
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IAlarmSystemInputEditViewPresenter>(id.ToString());
    }
}
