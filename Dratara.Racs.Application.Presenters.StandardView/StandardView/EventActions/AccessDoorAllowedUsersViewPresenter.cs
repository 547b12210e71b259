/*
 * Lists the persons allowed through one door and prints them as a report. AllowedUsers first
 * collects the enabled access rights that allow the door, then keeps each non-template person
 * holding an enabled assignment to one of them. GetAssignable feeds that list to the base class,
 * and the show command refills the view or reports an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The persons allowed through a door (AccessDoorAllowedUsersViewParameters): those assigned enabled access
    /// rights with a positive rule naming the door or with every access point authorized; the report prints
    /// the list.
    /// </summary>
    [ViewPresenter]
    public class AccessDoorAllowedUsersViewPresenter : EntityAssignViewPresenter<IAccessDoorAllowedUsersView, AccessRightsUserViewData>,
        IAccessDoorAllowedUsersViewPresenter, IAccessDoorAllowedUsersViewEvents
    {
        public AccessDoorAllowedUsersViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserPerson;

        /// <summary>
        /// A missing parameter, or one of another type, gives 0.
        /// </summary>
        private int ObjectId => (ViewParameters as AccessDoorAllowedUsersViewParameters)?.Id ?? 0;

        /// <summary>
        /// masterId is not used; the door comes from the view parameters.
        /// </summary>
        protected override IEnumerable<AccessRightsUserViewData> GetAssignable(int masterId) => AllowedUsers(ObjectId);

        protected override void FillControls(AccessRightsUserViewData[] items)
        {
            // The inheritance types repository is filled from all system objects before the rows
            // are shown.
            DialogView.FillInheritanceTypesRepository(Services.Data<ISystemObjectsService>().GetAll());
            DialogView.FillControls(items);
        }

        public IList<AccessRightsUserViewData> AllowedUsers(int objectId)
        {
            var rightsService = Services.Data<IAccessRightsProxyService>();
            // A right counts if it is enabled and either authorizes all access points or has an
            // enabled positive rule whose ParameterValue equals the door id. For example, an
            // enabled right with such a rule for door 12 counts for objectId 12. Rules are fetched
            // only for enabled rights without the all-points flag, one call per right.
            var allowing = new HashSet<int>(rightsService.GetAllListItems(CurrentSessionToken)
                .Where(r => r.Enable && (r.IncludeAuthorizationForAllAccessPoints ||
                                         rightsService.GetPositiveAccessRules(r.ID).Any(rule => rule.Enable && rule.ParameterValue == objectId)))
                .Select(r => r.ID));
            var persons = Services.Data<IAccessUserPersonProxyService>();
            // Template persons are skipped, and each kept person becomes a new row holding only
            // its id and name.
            return persons.GetAllListItems(CurrentSessionToken)
                .Where(p => !p.IsTemplate && persons.GetAssignedAccessRights(p.ID, false).Any(a => a.Enable && allowing.Contains(a.AccessRightsID)))
                .Select(p => new AccessRightsUserViewData { UserId = p.ID, UserName = p.Name }).ToList();
        }

        public void OnShowAccessDoorAllowedUsersCommand()
        {
            // The error is shown only if FillView fails and a view loader is present.
            if (!FillView())
            {
                ViewLoader?.ShowError(StandardErrorMessages.GettingDataErrorText, StandardMessageBoxTitles.Error);
            }
        }

        /// <summary>
        /// The report gets the caption, an empty string, the operator's name (null with no
        /// operator) and the local time in the short "g" format.
        /// </summary>
        public void OnShowReportCommand() =>
            DialogView.ShowReport(Caption, string.Empty, CurrentOperator?.Name, DateTime.Now.ToString("g"));

        protected override void Assign(int masterId, int[] selectedRowIds)
        {
        }
    }
}
