/*
 * Adds a network. FillView fills the lists and defaults. Validate and AddDataToDatasource each
 * build a fresh Network from the current controls through GetNetwork, and the insert goes through
 * the network service on the server proxy. Failures are kept in LastException and reported as an
 * error result instead of being thrown.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The add dialog of a network of the communication server AddViewParameters.Id.</summary>
    [ViewPresenter]
    public class NetworkAddViewPresenter : AddViewPresenter<INetworkAddView>, INetworkAddViewPresenter, INetworkAddViewEvents
    {
        public NetworkAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        private Network GetNetwork()
        {
            // A missing parameter set or an Id of 0 leaves the network without a communication
            // server. Id 4 gives CommunicationServerID 4, and Id 0 gives null.
            var communicationServerId = AddViewParameters?.Id ?? 0;
            return new Network
            {
                CommunicationServerID = communicationServerId == 0 ? (int?)null : communicationServerId,
                Name = DialogView.NetworkName,
                Disable = DialogView.Disable,
                Description = DialogView.Description,
                TimeZone = DialogView.TimeZone,
                CultureName = DialogView.CultureName,
                AutomaticallyChangeSeasonalTime = DialogView.AutomaticallyChangeSeasonalTime
            };
        }

        protected override bool FillView()
        {
            DialogView.FillControls();
            DialogView.FillTimeZones(NetworkEditViewPresenter.GetTimeZones());
            // With null, only the operator's UI culture is offered, and the defaults below also
            // use it.
            DialogView.FillLanguages(NetworkEditViewPresenter.GetLanguages(null));
            DialogView.SetDefaultValues(new Network { CultureName = System.Globalization.CultureInfo.CurrentUICulture.Name });
            return true;
        }

        protected override ValidationResult Validate()
        {
            // Validation sees the same field values that AddDataToDatasource stores, since both
            // read the controls through GetNetwork.
            return GetNetwork().GetValidationResult();
        }

        protected override AddViewDialogResult AddDataToDatasource(out int addedRowId)
        {
            // Stays 0 when anything in the try block throws.
            addedRowId = 0;
            try
            {
                var network = GetNetwork();
                // Stamps the updater on the network before it is sent.
                this.SetUpdatedBy(network);
                // Insert returns the new network's id, which becomes addedRowId.
                addedRowId = Services.GetService<IServerProxy>().GetService<INetworkProxyService>().Insert(network);
                return AddViewDialogResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return AddViewDialogResult.Error;
            }
        }

        public void OnTestCommand()
        {
        }
    }
}
