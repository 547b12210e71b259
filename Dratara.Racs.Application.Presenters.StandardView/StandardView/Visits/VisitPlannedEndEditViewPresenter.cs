/*
 * Runs the planned-end dialog through the same base edit steps as the visit edit dialog. The visit
 * is loaded and stored through the visit proxy service, and VisitEditViewPresenter.VisitorOf names
 * the visitor. ReadControls copies back only the planned end.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Changes a visit's planned end, beside its visitor's name and planned start. Its view raises the visit edit
    /// dialog's events.
    /// </summary>
    [ViewPresenter]
    public class VisitPlannedEndEditViewPresenter : EntityEditViewPresenter<IVisitPlannedEndEditView, Visit>, IVisitEditViewEvents
    {
        public VisitPlannedEndEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserVisitor;

        protected override Visit GetEntity(int id) => GetProxyService<IVisitProxyService>().GetById(id);

        /// <summary>
        /// When no visitor is found, VisitorOf gives an empty AccessUserVisitor instead of null, so
        /// the view always receives a visitor object.
        /// </summary>
        protected override void FillControls(Visit entity) => DialogView.FillControls(entity, VisitEditViewPresenter.VisitorOf(this, entity));

        protected override void ReadControls(Visit entity)
        {
            // This is the only field the dialog writes. Start, end, status and planned start keep
            // the values the visit was loaded with.
            entity.PlannedEnd = DialogView.PlannedEndDate;
        }

        protected override void UpdateEntity(Visit original, Visit modified, bool clientWins) =>
            GetProxyService<IVisitProxyService>().Update(original, modified, clientWins);
    }
}
