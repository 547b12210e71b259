/*
 * Loads one session by ID through the session service and fills the details view. Before the view
 * gets the session, its Operator is read from the operator service by OperatorID.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of the focused session, with its operator.</summary>
    [ViewPresenter]
    public class OperatorSessionDetailsViewPresenter : EntityDetailsViewPresenter<IOperatorSessionDetailsView, Session>, IOperatorSessionDetailsViewEvents
    {
        public OperatorSessionDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.OperatorSession;

        protected override Session GetEntity(int id)
        {
            var session = GetProxyService<ISessionService>().GetById(id);
            if (session != null)
            {
                // The operator is attached only when the session exists; a missing session is
                // returned as null.
                session.Operator = GetProxyService<IOperatorProxyService>().GetById(session.OperatorID);
            }
            return session;
        }

        protected override void FillControls(Session entity)
        {
            // The whole session, with its operator, goes to the view in one call.
            DetailsView.FillControls(entity);
        }
    }
}
