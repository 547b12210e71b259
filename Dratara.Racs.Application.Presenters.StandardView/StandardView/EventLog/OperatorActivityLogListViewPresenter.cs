/*
 * Lists the operators' activity log entries whose timestamps lie between the start and end dates
 * the view holds. Either bound is open when it is null. GetEntities reads every entry from the
 * activity log service and filters the rows in the client. GetEntity searches only the entities
 * the base already holds. FillControls fills the operator, system object and command look-ups
 * before the rows, so the grid can name their codes. The Delete command is hidden.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Data.Cache;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The operators' activity log: the logged commands of the time range the view chooses, with
    /// the operators, the kinds of system objects and the commands to name them.
    /// </summary>
    [ViewPresenter]
    public class OperatorActivityLogListViewPresenter : EntityListViewPresenter<IOperatorActivityLogListView, OperatorActivityLog>,
        IOperatorActivityLogListViewEvents
    {
        public OperatorActivityLogListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>Nothing deletes an activity log entry: Delete is not offered.</summary>
        public override CommandState GetCommandState(ICommand command) =>
            command.CommandCode == CommandCodes.Delete ? CommandState.Hidden : base.GetCommandState(command);

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.OperatorActivityLog;

        private IServerProxy Proxy
        {
            get { return Services.GetService<IServerProxy>(); }
        }

        protected override IEnumerable<OperatorActivityLog> GetEntities()
        {
            // Both dates are copied into locals because the Where below is deferred. The filter
            // therefore uses the values read here, even if the view's dates change before the rows
            // are enumerated. Both bounds are inclusive: an entry stamped exactly at StartDate or
            // EndDate is kept.
            var start = ListView.StartDate;
            var end = ListView.EndDate;
            return Proxy.GetService<IOperatorActivityLogProxyService>().GetAll()
                .Where(l => (start == null || l.Timestamp >= start) && (end == null || l.Timestamp <= end));
        }

        protected override OperatorActivityLog GetEntity(int id)
        {
            // Makes no server call. It returns null both when nothing has been loaded and when the
            // id is not among the loaded rows.
            return Entities == null ? null : Entities.FirstOrDefault(l => l.ID == id);
        }

        protected override void FillControls(OperatorActivityLog[] entities)
        {
            // The look-ups are filled before the rows so that the operator, object type and
            // command codes already have names when FillControls shows the entries.
            ListView.FillOperators(Proxy.GetService<IOperatorProxyService>().GetAll().ToArray());
            ListView.FillSystemObjects(Proxy.GetService<ISystemObjectsService>().GetAll());
            ListView.FillCommands(CommandCache.Instance.Names
                .Select(n => new Command { Code = n.Key, Name = n.Value }).ToList());
            ListView.FillControls(entities);
        }
    }
}
