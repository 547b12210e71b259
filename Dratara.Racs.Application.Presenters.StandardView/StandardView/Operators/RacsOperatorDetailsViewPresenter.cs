/*
 * Reads one operator by ID through the server's operator proxy service, then makes a second call
 * for that operator's roles and gives both to the details view together.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of the focused operator, with the roles it holds.</summary>
    [ViewPresenter]
    public class RacsOperatorDetailsViewPresenter : EntityDetailsViewPresenter<IOperatorDetailsView, Operator>
    {
        public RacsOperatorDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Operator;

        /// <summary>
        /// Resolved anew through the server proxy each time it is read; no service reference is
        /// kept.
        /// </summary>
        private IOperatorProxyService Operators
        {
            get { return Services.GetService<IServerProxy>().GetService<IOperatorProxyService>(); }
        }

        protected override Operator GetEntity(int id)
        {
            return Operators.GetById(id);
        }

        protected override void FillControls(Operator entity)
        {
            // The loaded entity's ID keys the roles request, so the roles shown belong to the
            // operator shown; a null entity would throw here.
            DetailsView.FillOperator(entity, Operators.GetRoles(entity.ID));
        }
    }
}
