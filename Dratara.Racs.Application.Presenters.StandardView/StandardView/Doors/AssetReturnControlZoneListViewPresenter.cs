/*
 * Lists asset return control zones in one of three scopes, chosen from MasterDetailsViewParameters
 * and the run parameters. GetEntities picks the scope. FillControls shows or hides the server
 * column with the same "SK_" test. CreateAddViewParameters works out which server a new zone
 * belongs to. Delete, add and edit go through the zone proxy or presenters created through
 * PresenterManager.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The asset return control zones: all of them, those of the communication server the view was opened for
    /// (the tree opens it under the key "SK_" and the server's ID), or the one zone opened; one is added to that server,
    /// edited or deleted.
    /// </summary>
    [ViewPresenter]
    public class AssetReturnControlZoneListViewPresenter : EntityListViewPresenter<IAssetReturnControlZoneListView, AssetReturnControlZone>, IAssetReturnControlZoneListViewEvents
    {
        public AssetReturnControlZoneListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AssetReturnControlZone;

        private IAssetReturnControlZoneProxyService Zones => GetProxyService<IAssetReturnControlZoneProxyService>();

        /// <summary>
        /// A null run parameter counts as not scoped to a server. The prefix test is
        /// case-sensitive.
        /// </summary>
        private bool OfCommunicationServer => ViewRunParameters != null && ViewRunParameters.StartsWith("SK_");

        protected override IEnumerable<AssetReturnControlZone> GetEntities()
        {
            var parameters = MasterDetailsViewParameters;
            // The All test runs first, so parameters of type All list every zone even when the run
            // parameter starts with "SK_".
            if (parameters == null || parameters.ParametersType == MasterDetailsViewParametersType.All)
            {
                return Zones.GetAllListItems();
            }
            if (OfCommunicationServer)
            {
                // parameters.Id is read as a communication server ID here. Below it is read as a
                // zone ID.
                return Zones.GetByCommunicationServerId(parameters.Id);
            }
            var zone = Zones.GetById(parameters.Id);
            // A missing zone gives an empty array rather than null.
            return zone == null ? new AssetReturnControlZone[0] : new[] { zone };
        }

        protected override AssetReturnControlZone GetEntity(int id)
        {
            return Zones.GetById(id);
        }

        protected override void FillControls(AssetReturnControlZone[] zones)
        {
            // The server list is loaded on every fill, even when the column stays hidden.
            ListView.FillCommunicationServers(GetProxyService<ICommunicationServerProxyService>().GetAll());
            if (OfCommunicationServer)
            {
                // Every row shares that server, so the column would only repeat it.
                ListView.HideCommunicationServerColumn();
            }
            else
            {
                ListView.ShowCommunicationServerColumn();
            }
            ListView.FillControls(zones);
        }

        protected override void DeleteEntity(AssetReturnControlZone entity)
        {
            // Deletes by entity, with two false flags.
            Zones.Delete(entity, false, false);
        }

        /// <summary>
        /// The dialog itself takes no run parameter; its server comes from CreateAddViewParameters.
        /// In a server's list with OwnerId 3, the Id is 3. With one zone opened, OwnerId 9 is a
        /// zone ID, so zone 9 on server 2 gives 2. OwnerId 0, or a zone that is not found, gives 0.
        /// </summary>
        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IAssetReturnControlZoneAddViewPresenter>();

        /// <summary>A zone is added to the server listed (the one zone's own when one zone is opened).</summary>
        protected override object CreateAddViewParameters() =>
            new AddViewParameters { Id = OfCommunicationServer || OwnerId == 0 ? OwnerId : Zones.GetById(OwnerId)?.CommunicationServerID ?? 0 };

        /// <summary>
        /// The zone ID becomes the dialog's run-parameter string.
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IAssetReturnControlZoneEditViewPresenter>(id.ToString());

        /// <summary>
        /// Rows are attributed to their communication server, which is never null here.
        /// </summary>
        protected override int ParentIdOf(AssetReturnControlZone zone) => zone.CommunicationServerID;

        protected override bool AddedUnderParent => true;
    }
}
