/*
 * Lists who is inside one attendance zone. Loading turns off both layout buttons and refreshes. A
 * refresh scans the event log for entries with a person at any entry or exit point of the zone and
 * keeps each person's latest one. It lists the person only when that entry's point is an entry
 * point. The count shown is the list's length, and each of the three close handlers simply closes
 * the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The persons inside an attendance zone (its ID the run parameter), as the attendance monitor counts them: a
    /// person whose last event log entry logged at the zone's points is at an entry point. The
    /// list gives its report and a person's photo; its column layout is not kept (nothing in the tree stores it).
    /// </summary>
    [ViewPresenter]
    public class UsersInZoneViewPresenter : BaseViewPresenter<IUsersInZoneView>, IUsersInZoneViewEvents
    {
        public UsersInZoneViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AttendanceZone;

        private IUsersInZoneView UsersView
        {
            get { return View as IUsersInZoneView; }
        }

        public override void OnLoaded()
        {
            UsersView.SetSaveLayoutButtonEnabled(false);
            UsersView.SetRestoreLayoutButtonEnabled(false);
            OnRefreshCommand();
        }

        public void OnRefreshCommand()
        {
            int zoneId;
            var users = new List<AttendanceMonitorListItem>();
            // A run parameter that is not an integer leaves the list empty and the count at 0,
            // with no error shown.
            if (int.TryParse(ViewRunParameters, out zoneId))
            {
                var zones = Services.Data<IAttendanceZoneProxyService>();
                var entryPoints = zones.GetEntryPoints(zoneId);
                // Exit points are included so that leaving counts. A person whose latest entry is
                // at an exit point drops out, while entries at points outside the zone are
                // ignored.
                var points = entryPoints.Concat(zones.GetExitPoints(zoneId)).ToList();
                var persons = Services.Data<IAccessUserPersonProxyService>();
                // Ties on LoggedOn go to the entry with the higher ID. For example, entries at
                // 08:00 through an entry point and at 12:00 through an exit point leave the 12:00
                // one, so the person is not listed.
                foreach (var last in Services.Data<IEventLogProxyService>().GetEntries(null)
                    .Where(e => e.PersonID != null && points.Any(p => p.ID == e.AccessPointID))
                    .GroupBy(e => e.PersonID.Value).Select(g => g.OrderBy(e => e.LoggedOn).ThenBy(e => e.ID).Last()))
                {
                    // The point is looked up among the entry points only, which both decides
                    // whether to list the person and supplies the point's name.
                    var point = entryPoints.FirstOrDefault(p => p.ID == last.AccessPointID);
                    // The person's name is null when the person service finds no person with that
                    // ID, but the row is still added.
                    if (point != null)
                        users.Add(new AttendanceMonitorListItem(last.PersonID.Value, (short)RacsSystemObjectCodes.AccessUserPerson,
                            persons.GetById(last.PersonID.Value)?.Name, point.Name, last.LoggedOn));
                }
            }
            UsersView.FillControls(users);
            // The count is set after filling, from the same list, so both always agree.
            UsersView.SetUsersCount(users.Count);
        }

        public void OnReportCommand()
        {
            UsersView.ShowReport(Caption, string.Empty, CurrentOperator?.Name, DateTime.Now.ToString("g"));
        }

        public void OnShowUserPhotoCommand()
        {
            var item = UsersView.SelectedItem;
            // Without a selected row the photo command does nothing.
            if (item != null)
                UsersView.ShowUserPhoto(Services.Data<IAccessUserPersonProxyService>().GetPhoto(item.UserId), "person_grey", item.UserName, string.Empty, "Close");
        }

        public void OnListLayoutChanged()
        {
        }

        public void OnRestoreDefaultsColumnsCommand()
        {
            // Restoring only resets the view's columns; saving does nothing, so a change lasts
            // until the view closes.
            UsersView.ReInitColumns();
        }

        public void OnSaveLayoutColumnsCommand()
        {
        }

        public void OnOKCommand()
        {
            Close();
        }

        public void OnOkCommand()
        {
            Close();
        }

        public void OnCancelCommand()
        {
            Close();
        }
    }
}
