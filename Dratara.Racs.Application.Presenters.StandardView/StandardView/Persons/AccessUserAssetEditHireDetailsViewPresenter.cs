using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The hire details dialog of an asset (the assets list opens it): its hire status, the persons who hired and returned
    /// it and the virtual terminal of its last status change; a changed status is stored with the time of the change.
    /// The statuses offered are the ones the assets hold (no file names them), each shown by its number.
    /// </summary>
    [ViewPresenter]
    public class AccessUserAssetEditHireDetailsViewPresenter : EntityEditViewPresenter<IAccessUserAssetEditHireDetailsView, AccessUserAsset>,
        IAccessUserAssetEditHireDetailsViewEvents
    {
        public AccessUserAssetEditHireDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserAsset;

        private IAccessUserAssetProxyService AssetService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserAssetProxyService>(); }
        }

        /// <summary>The hire statuses the assets hold, each named by its number.</summary>
        public static IList<ListItem> HireStatuses(IEnumerable<AccessUserAsset> assets)
        {
            return assets.Select(a => a.HireStatus).Distinct().OrderBy(s => s)
                .Select(s => new ListItem { ID = s, Name = s.ToString(CultureInfo.InvariantCulture), Value = s.ToString(CultureInfo.InvariantCulture) }).ToList();
        }

        protected override AccessUserAsset GetEntity(int id)
        {
            return AssetService.GetById(id);
        }

        protected override void FillControls(AccessUserAsset entity)
        {
            var proxy = Services.GetService<IServerProxy>();
            DialogView.FillStatuses(HireStatuses(AssetService.GetAll()));
            DialogView.FillPersons(proxy.GetService<IAccessUserPersonProxyService>().GetAllListItems());
            DialogView.FillVirtualTerminals(proxy.GetService<IVirtualTerminalProxyService>().GetAllListItems().ToList());
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(AccessUserAsset modified)
        {
            if (modified.HireStatus != DialogView.GetHireStatus)
            {
                modified.HireStatus = DialogView.GetHireStatus;
                modified.LastHireStatusChangeDateTime = DateTime.Now;
            }
            modified.HiredByID = DialogView.GetHiredByPersonId;
            modified.ReturnedByID = DialogView.GetReturnedByPersonId;
            modified.LastHireVirtualTerminalID = DialogView.GetLastHireStatusVirtualTerminalId;
        }

        protected override void UpdateEntity(AccessUserAsset original, AccessUserAsset modified, bool clientWins)
        {
            AssetService.Update(original, modified, clientWins);
        }

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            return new AccessUserAssetOptimisticConcurrencyViewPresenter(Services, null);
        }
    }
}
