/*
 * Reads every session from the session service and keeps those whose LoginTime lies within the
 * list view's optional StartDate and EndDate, ordered by login time. FillControls then reads all
 * operators and builds one list item per DisableStates member. It gives both, as look-ups, to the
 * view with the sessions. Delete and Edit are hidden for every session, while other commands keep
 * the base state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The operators' sessions begun in the chosen time range, each with its operator and whether it is disabled.
    /// </summary>
    [ViewPresenter]
    public class RacsOperatorSessionListViewPresenter : EntityListViewPresenter<IOperatorSessionListView, Session>, IOperatorSessionListViewEvents
    {
        public RacsOperatorSessionListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>Nothing deletes or edits a session: Delete and Edit are not offered.</summary>
        public override CommandState GetCommandState(ICommand command) =>
            command.CommandCode == CommandCodes.Delete || command.CommandCode == CommandCodes.Edit ? CommandState.Hidden : base.GetCommandState(command);

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.OperatorSession;

        protected override IEnumerable<Session> GetEntities()
        {
            // Both bounds are inclusive, and a null bound leaves that side open; with StartDate
            // null and EndDate set, every session up to EndDate is kept. The query is deferred, so
            // the view's dates are read when it is enumerated.
            return GetProxyService<ISessionService>().GetAll()
                .Where(s => (ListView.StartDate == null || s.LoginTime >= ListView.StartDate) && (ListView.EndDate == null || s.LoginTime <= ListView.EndDate))
                .OrderBy(s => s.LoginTime);
        }

        protected override Session GetEntity(int id)
        {
            return GetProxyService<ISessionService>().GetById(id);
        }

        protected override void FillControls(Session[] entities)
        {
            // ToArray makes one read, and both Fill calls below share its result.
            var operators = GetProxyService<IOperatorProxyService>().GetAllListItems().ToArray();
            // Each item's ID and Value hold the member's number and Name holds its identifier; a
            // member with value 1 gives ID 1 and Value "1".
            var states = Enum.GetValues(typeof(DisableStates)).Cast<DisableStates>()
                .Select(s => new ListItem { ID = (int)s, Name = s.ToString(), Value = ((int)s).ToString() }).ToList();
            ListView.FillOperators(operators);
            // The operators reach the view twice: once as their own list and once beside the
            // sessions and states.
            ListView.FillControls(entities, operators, states);
        }
    }
}
