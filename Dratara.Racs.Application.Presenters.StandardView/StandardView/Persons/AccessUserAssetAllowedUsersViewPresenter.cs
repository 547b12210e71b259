/*
 * Shows the persons allowed to use one asset and prints them as a report. The asset id comes from
 * the view parameters rather than from the master id passed to GetAssignable. Each person is
 * mapped to an AccessRightsUserViewData row with UserId and UserName. The show command refills the
 * view and shows an error when the refill fails.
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
    /// The persons allowed to use an asset (AccessUserAssetAllowedUsersViewParameters): those the asset is assigned to;
    /// the report prints the list.
    /// </summary>
    [ViewPresenter]
    public class AccessUserAssetAllowedUsersViewPresenter : EntityAssignViewPresenter<IAccessUserAssetAllowedUsersView, AccessRightsUserViewData>,
        IAccessUserAssetAllowedUsersViewPresenter, IAccessUserAssetAllowedUsersViewEvents
    {
        public AccessUserAssetAllowedUsersViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Unlike the other asset presenters, this one reports the person system object code.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserPerson;

        /// <summary>
        /// Gives 0 when the parameters are missing or of another type, and GetPersons is then asked
        /// for asset 0.
        /// </summary>
        private int AssetId => (ViewParameters as AccessUserAssetAllowedUsersViewParameters)?.Id ?? 0;

        protected override IEnumerable<AccessRightsUserViewData> GetAssignable(int masterId)
        {
            // masterId is ignored, because only AssetId selects the asset.
            return Services.Data<IAccessUserAssetProxyService>().GetPersons(AssetId).Select(p => new AccessRightsUserViewData { UserId = p.ID, UserName = p.Name });
        }

        protected override void FillControls(AccessRightsUserViewData[] items)
        {
            DialogView.FillControls(items);
        }

        public void OnShowAccessUserAssetAllowedUsersCommand()
        {
            // FillView returns false on failure. When ViewLoader is null, no error is shown.
            if (!FillView())
            {
                ViewLoader?.ShowError(StandardErrorMessages.GettingDataErrorText, StandardMessageBoxTitles.Error);
            }
        }

        /// <summary>
        /// The report gets the caption, an empty second text, the operator's name (or null when
        /// there is no operator), and the current local time in the culture's short general date
        /// and time pattern.
        /// </summary>
        public void OnShowReportCommand() =>
            DialogView.ShowReport(Caption, string.Empty, CurrentOperator?.Name, DateTime.Now.ToString("g"));

        protected override void Assign(int masterId, int[] selectedRowIds)
        {
        }
    }
}
