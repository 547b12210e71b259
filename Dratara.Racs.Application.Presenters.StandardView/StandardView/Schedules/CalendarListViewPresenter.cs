/*
 * Runs the list of calendars. It loads all calendars for the current session and fills the list.
 * It deletes through the calendar proxy service and opens the add and edit dialogs through the
 * presenter manager. OnAddBaseOnCommand has the service copy the focused row, shows the copy
 * selected in the list, notifies observers that its ID was added, and then runs
 * OnSelectedRowChanged.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The list of calendars: add, edit, delete, and add a copy of the focused one.
    /// </summary>
    [ViewPresenter]
    public class CalendarListViewPresenter : EntityListViewPresenter<ICalendarListView, Calendar>, ICalendarListViewEvents
    {
        public CalendarListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Calendar;

        private ICalendarProxyService CalendarService
        {
            get { return Services.GetService<IServerProxy>().GetService<ICalendarProxyService>(); }
        }

        protected override IEnumerable<Calendar> GetEntities()
        {
            return CalendarService.GetAll(CurrentSessionToken);
        }

        protected override Calendar GetEntity(int id)
        {
            return CalendarService.GetById(id);
        }

        protected override void FillControls(Calendar[] entities)
        {
            ListView.FillControls(entities);
        }

        protected override void DeleteEntity(Calendar entity)
        {
            CalendarService.Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<ICalendarAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The ID travels as the dialog's run-parameter string; for example, calendar 12
            // becomes "12".
            return PresenterManager.CreatePresenterInstance<ICalendarEditViewPresenter>(id.ToString());
        }

        /// <summary>Adds a copy of the focused calendar, with its dates.</summary>
        public void OnAddBaseOnCommand()
        {
            var rowId = SelectedRowId;
            // With no focused row, nothing is copied and no notification is sent.
            if (rowId == null)
            {
                return;
            }
            // The service makes the copy and returns the new calendar's ID, which the rest of this
            // method works with.
            var copyId = CalendarService.CreateCopy(System.Convert.ToInt32(rowId));
            var copy = GetEntity(copyId);
            // If the copy cannot be read back, it is not added to the list, yet the notification
            // below is still sent for its ID.
            if (copy != null)
            {
                ListView.AddRowAndSelectIt(copy);
            }
            Notify(copyId, Dratara.Application.Services.ObservableManagerService.ObservableEventType.Added);
            // This runs after the new row has been added and selected, so when the copy was read
            // back it is the selected row here.
            OnSelectedRowChanged();
        }
    }
}
