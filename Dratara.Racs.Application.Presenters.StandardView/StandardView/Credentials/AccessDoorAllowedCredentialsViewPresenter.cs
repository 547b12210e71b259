/*
 * Lists the access credentials that can get into one object and prints them as a report.
 * AllowedCredentials first collects the IDs of enabled access rights that either authorize every
 * access point or have an enabled positive rule for the object. It then keeps each enabled,
 * non-template credential that reaches one of those rights through an enabled direct assignment or
 * an enabled rights group assignment. The base assign presenter fills the list through
 * GetAssignable and FillControls, and OnShowAccessDoorAllowedCredentialsCommand reloads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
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
    /// The access credentials allowed at an object (AccessDoorAllowedCredentialsViewParameters): those holding,
    /// directly or through a rights group, enabled access rights with a positive rule naming the object or
    /// with every access point authorized; the report prints the list.
    /// </summary>
    [ViewPresenter]
    public class AccessDoorAllowedCredentialsViewPresenter : EntityAssignViewPresenter<IAccessDoorAllowedCredentialsView, AccessRightsUserViewData>,
        IAccessDoorAllowedCredentialsViewPresenter, IAccessDoorAllowedCredentialsViewEvents
    {
        public AccessDoorAllowedCredentialsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(16, OnCancelCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessCredential;

        /// <summary>
        /// Falls back to 0 when the parameters are missing or of another type.
        /// </summary>
        private int ObjectId => (ViewParameters as AccessDoorAllowedCredentialsViewParameters)?.Id ?? 0;

        /// <summary>
        /// The master ID passed by the base is not used; the object comes from the view parameters.
        /// </summary>
        protected override IEnumerable<AccessRightsUserViewData> GetAssignable(int masterId) => AllowedCredentials(ObjectId);

        protected override void FillControls(AccessRightsUserViewData[] items) => DialogView.FillControls(items);

        public IList<AccessRightsUserViewData> AllowedCredentials(int objectId)
        {
            var rightsService = Services.Data<IAccessRightsProxyService>();
            // A hash set, so each of the many membership checks below is a constant-time lookup.
            var allowing = new HashSet<int>(rightsService.GetAllListItems(CurrentSessionToken)
                .Where(r => r.Enable && (r.IncludeAuthorizationForAllAccessPoints ||
                                         rightsService.GetPositiveAccessRules(r.ID).Any(rule => rule.Enable && rule.ParameterValue == objectId)))
                .Select(r => r.ID));
            var groups = Services.Data<IAccessRightsGroupProxyService>();
            var credentials = Services.Data<IAccessCredentialProxyService>();
            // Example: if enabled rights 5 has an enabled positive rule with parameter value 12, a
            // credential with an enabled group assignment to a group containing rights 5 is listed
            // for object 12. Rights inside a group are checked only against the set, which already
            // holds only enabled rights.
            return credentials.GetAllListItems().Where(c => !c.IsTemplate && c.Disable == 0 &&
                    (credentials.GetAssignedAccessRights(c.ID).Any(a => a.Enable && allowing.Contains(a.AccessRightsID)) ||
                     credentials.GetAssignedAccessRightsGroups(c.ID).Any(g => g.Enable &&
                         groups.GetAssignedAccessRights(g.AccessRightsGroupID).Any(r => allowing.Contains(r.ID)))))
                .Select(c => new AccessRightsUserViewData { UserId = c.ID, UserName = c.Name }).ToList();
        }

        public void OnShowAccessDoorAllowedCredentialsCommand()
        {
            // A failed reload shows the standard data error box instead of throwing.
            if (!FillView())
            {
                ViewLoader?.ShowError(StandardErrorMessages.GettingDataErrorText, StandardMessageBoxTitles.Error);
            }
        }

        /// <summary>
        /// The report gets the caption, an empty second text, the operator's name (null when there
        /// is none) and the current local time in the general short date and time format.
        /// </summary>
        public void OnShowReportCommand() =>
            DialogView.ShowReport(Caption, string.Empty, CurrentOperator?.Name, DateTime.Now.ToString("g"));

        protected override void Assign(int masterId, int[] selectedRowIds)
        {
        }
    }
}
