/*
 * Lists the users of one alarm system terminal for editing or deletion. The base list presenter
 * calls these overrides to load the rows for MasterId, reload one row by ID, fill the view, delete
 * a row through the terminal proxy service, and build the user edit dialog for a chosen ID.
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
    /// The users read from the alarm system terminal MasterDetailsViewParameters.Id (its document's tab); one is edited
    /// or deleted, none added.
    /// </summary>
    [ViewPresenter]
    public class AlarmSystemUserListViewPresenter : EntityListViewPresenter<IAlarmSystemUserListView, AlarmSystemUser>, IAlarmSystemObjectListViewEvents
    {
        public AlarmSystemUserListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.AlarmSystemUser;

        /// <summary>
        /// The service is looked up again on each access; no field keeps it.
        /// </summary>
        private IAlarmSystemVirtualTerminalProxyService Terminals => Services.Data<IAlarmSystemVirtualTerminalProxyService>();

        protected override IEnumerable<AlarmSystemUser> GetEntities() => Terminals.GetUsersByTerminalId(MasterId);

        protected override AlarmSystemUser GetEntity(int id) => Terminals.GetUserById(id);

        protected override void FillControls(AlarmSystemUser[] rows)
        {
            ListView.FillControls(rows);
        }

        /// <summary>
        /// Unlike the output delete, this service call takes a single flag, passed as true.
        /// </summary>
        protected override void DeleteEntity(AlarmSystemUser row) => Terminals.DeleteAlarmSystemUser(row, true);

        /// <summary>
        /// The row ID is handed over as a string, for example 42 becomes "42".
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IAlarmSystemUserEditViewPresenter>(id.ToString());
    }
}
