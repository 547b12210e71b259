/*
 * Lists the outputs of one alarm system terminal and lets the user edit or delete them. The base
 * list presenter drives the work: each override here sends one step to the terminal proxy service.
 * That step reads the rows for MasterId, reads one row by ID, fills the view, deletes a row, or
 * builds the output edit dialog.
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
    /// The outputs read from the alarm system terminal MasterDetailsViewParameters.Id (its document's tab); one is edited
    /// or deleted, none added.
    /// </summary>
    [ViewPresenter]
    public class AlarmSystemOutputListViewPresenter : EntityListViewPresenter<IAlarmSystemOutputListView, AlarmSystemOutput>, IAlarmSystemObjectListViewEvents
    {
        public AlarmSystemOutputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.AlarmSystemOutput;

        /// <summary>
        /// The service is looked up again on each access; no field keeps it.
        /// </summary>
        private IAlarmSystemVirtualTerminalProxyService Terminals => Services.Data<IAlarmSystemVirtualTerminalProxyService>();

        /// <summary>
        /// MasterId selects the terminal, so a master ID of 0 asks the service for the outputs of
        /// terminal 0.
        /// </summary>
        protected override IEnumerable<AlarmSystemOutput> GetEntities() => Terminals.GetOutputsByTerminalId(MasterId);

        protected override AlarmSystemOutput GetEntity(int id) => Terminals.GetOutputById(id);

        protected override void FillControls(AlarmSystemOutput[] rows)
        {
            ListView.FillControls(rows);
        }

        /// <summary>
        /// The two flags are passed through to the service unchanged.
        /// </summary>
        protected override void DeleteEntity(AlarmSystemOutput row) => Terminals.DeleteAlarmSystemOutput(row, true, false);

        /// <summary>
        /// The row ID reaches the edit presenter only as its run-parameter string, for example
        /// "42".
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IAlarmSystemOutputEditViewPresenter>(id.ToString());
    }
}
