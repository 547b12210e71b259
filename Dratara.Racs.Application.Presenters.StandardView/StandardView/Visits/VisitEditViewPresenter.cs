/*
 * Runs the visit edit dialog through the base edit presenter's steps. GetEntity loads the visit by
 * ID. FillControls fills the status choices and the dialog. ReadControls copies the edited values
 * back into the entity. UpdateEntity stores the entity through the visit proxy service. VisitorOf
 * is shared with the planned-end dialog, so both dialogs name the visitor the same way.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits a visit's actual start and end and its status, beside its visitor's name and its planned dates.
    /// </summary>
    [ViewPresenter]
    public class VisitEditViewPresenter : EntityEditViewPresenter<IVisitEditView, Visit>, IVisitEditViewEvents
    {
        public VisitEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserVisitor;

        protected override Visit GetEntity(int id) => GetProxyService<IVisitProxyService>().GetById(id);

        protected override void FillControls(Visit entity)
        {
            // The status choices are built from every VisitStatus value, with the byte value in ID
            // and its text in Value. For example, a member of value 2 gives ID 2 and Value "2",
            // matching the byte that the entity's Status keeps.
            DialogView.FillStatuses(Enum.GetValues(typeof(VisitStatus)).Cast<VisitStatus>()
                .Select(s => new ListItem { ID = (byte)s, Name = s.GetName(), Value = ((byte)s).ToString() }).ToList());
            DialogView.FillControls(entity, VisitorOf(this, entity));
        }

        /// <summary>The visit's visitor, as the visit dialogs name it.</summary>
        internal static AccessUserVisitor VisitorOf(BasePresenter presenter, Visit visit) =>
            presenter.DataService<IAccessUserPersonProxyService>().GetVisitorListItemById(visit.AccessUserVisitorID) ?? new AccessUserVisitor();

        protected override void ReadControls(Visit entity)
        {
            // Only start, end and status are copied back, so the planned dates keep the values
            // they were loaded with.
            entity.Start = DialogView.StartDate;
            entity.End = DialogView.EndDate;
            entity.Status = DialogView.Status;
        }

        protected override void UpdateEntity(Visit original, Visit modified, bool clientWins) =>
            GetProxyService<IVisitProxyService>().Update(original, modified, clientWins);
    }
}
