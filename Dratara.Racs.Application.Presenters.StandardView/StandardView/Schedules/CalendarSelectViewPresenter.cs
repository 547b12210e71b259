/*
 * Shows every calendar listed for the current session in a picking dialog. The chosen calendar's
 * ID is kept in CalendarId for the caller to read once the dialog has returned.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Picks a calendar (to copy it): OK ends with Success and CalendarId holds the focused one.
    /// </summary>
    [ViewPresenter]
    public class CalendarSelectViewPresenter : AssignViewPresenter<ICalendarSelectView>, ICalendarSelectViewPresenter, ICalendarSelectViewEvents
    {
        public CalendarSelectViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Calendar;

        /// <summary>
        /// This stays 0 until a selection is confirmed, and only this class sets it.
        /// </summary>
        public int CalendarId { get; private set; }

        protected override bool FillView()
        {
            DialogView.FillControls(Services.GetService<IServerProxy>().GetService<ICalendarProxyService>().GetAllListItems(CurrentSessionToken));
            // Always returns true, whatever the list holds.
            return true;
        }

        protected override AssignViewDialogResult AssignDataInDatasource(int[] selectedRowIds)
        {
            // Only the first selected ID is kept, and an empty array throws
            // IndexOutOfRangeException here.
            CalendarId = selectedRowIds[0];
            return AssignViewDialogResult.Success;
        }
    }
}
