using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Actions.Core;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// List of event actions; the action info and the log filters supply the names shown for each
    /// row.
    /// </summary>
    public interface IEventActionListView : IListView, IEventActionListViewLocalizableElements
    {
        /// <summary>
        /// IEventActionListViewEvents interface implementation required to delegate event actions to presenter.
        /// </summary>
        IEventActionListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the Controls.
        /// </summary>
        /// <param name="actions"></param>
        void FillControls(IList<EventAction> actions);

        /// <summary>
        /// Fills the ActionsInfo.
        /// </summary>
        /// <param name="actionsInfo"></param>
        void FillActionsInfo(IList<IActionInfo> actionsInfo);

        /// <summary>
        /// Fills the Filters.
        /// </summary>
        /// <param name="filters"></param>
        void FillFilters(IList<EventLogFilter> filters);
    }
}
