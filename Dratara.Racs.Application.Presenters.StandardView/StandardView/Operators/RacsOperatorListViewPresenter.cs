/*
 * Supplies the operator list view with rows from the server's operator proxy service and creates
 * the add and edit presenters the list opens. GetEntities returns every operator, or a single one
 * when MasterDetailsViewParameters carries a non-zero Id. GetEntity rereads one row by ID, and
 * DeleteEntity sends the focused Operator itself to Delete.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The list of the operators (the one of MasterDetailsViewParameters.Id when the document runs for one operator);
    /// it opens the operator add and edit dialogs and deletes the focused operator.
    /// </summary>
    [ViewPresenter]
    public class RacsOperatorListViewPresenter : EntityListViewPresenter<IOperatorListView, Operator>
    {
        public RacsOperatorListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Operator;

        private IOperatorProxyService Operators
        {
            get { return Services.GetService<IServerProxy>().GetService<IOperatorProxyService>(); }
        }

        protected override IEnumerable<Operator> GetEntities()
        {
            // A missing parameters object and an Id of 0 both mean no operator is chosen: null ??
            // 0 gives 0, and the full list is read.
            var id = MasterDetailsViewParameters?.Id ?? 0;
            if (id == 0)
            {
                return Operators.GetAllListItems();
            }
            var @operator = Operators.GetListItemById(id);
            // An Id that matches no operator gives an empty array instead of a null row, so the
            // view receives zero rows.
            return @operator == null ? new Operator[0] : new[] { @operator };
        }

        protected override Operator GetEntity(int id)
        {
            // Uses the list-item read, matching the rows GetEntities returns, not the GetById read
            // the details and edit presenters use.
            return Operators.GetListItemById(id);
        }

        protected override void FillControls(Operator[] entities)
        {
            ListView.FillOperators(entities);
        }

        protected override void DeleteEntity(Operator entity)
        {
            // Delete receives the entity itself, not its ID, with the two flags fixed at true and
            // false.
            Operators.Delete(entity, true, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // The add presenter gets null run parameters, since a new operator has no ID yet.
            return PresenterManager.CreatePresenterInstance<IOperatorAddViewPresenter>(null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The edit presenter receives the operator's ID as its run-parameter string; for
            // example, ID 42 becomes "42".
            return PresenterManager.CreatePresenterInstance<IOperatorEditViewPresenter>(id.ToString());
        }
    }
}
