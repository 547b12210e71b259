/*
 * Asks a communication adapter to discover controllers, turns its text answer into checkable rows,
 * marks rows whose address matches a stored controller, and on confirm inserts the checked rows
 * that are not yet stored. _controllers is the state the view, the insert and
 * LastSelectedControllerAddress share: the row ids the view returns are indexes into it. Discover
 * runs on load and on each refresh and replaces the whole array when it succeeds.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Communication.MC16.Adapter;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Lists the controllers the communication server finds: the server of the network AccessControllerDiscoveryViewParameters.Id,
    /// else its CommunicationServerId, else the active one. The checked controllers not stored yet are added to that network (named by their signature); without
    /// a network, one controller is picked and nothing is stored.
    /// </summary>
    [ViewPresenter]
    public class AccessControllerDiscoveryViewPresenter : AssignViewPresenter<IAccessControllerDiscoveryView>, IAccessControllerDiscoveryViewPresenter,
        IAccessControllerDiscoveryViewEvents
    {
        /// <summary>
        /// Marks a row whose address equals a stored controller's AddressWithPort; such rows are
        /// never inserted.
        /// </summary>
        private const string StoredStatus = "Stored";

        /// <summary>
        /// Must stay the array last passed to FillControls, since selected row ids index into it.
        /// </summary>
        private CheckableAccessController[] _controllers = new CheckableAccessController[0];
        /// <summary>
        /// Set by a failed insert; SavingErrorText shows it in place of the generic text.
        /// </summary>
        private string _error;

        public AccessControllerDiscoveryViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        private int NetworkId
        {
            // 0 when the parameters are missing or carry no Id, which selects single-select mode
            // and stores nothing.
            get { return (ViewParameters as AccessControllerDiscoveryViewParameters)?.Id ?? 0; }
        }

        private IAccessControllerProxyService AccessControllers
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>(); }
        }

        protected override bool FillView()
        {
            if (NetworkId == 0)
            {
                DialogView.SetSingleSelectMode();
            }
            return Discover();
        }

        /// <summary>Asks the server for the controllers it reaches and fills the view; false when it could not be asked.</summary>
        private bool Discover()
        {
            try
            {
                var factory = Services.GetService<IServerProxy>().GetService<ICommunicationServiceAdapterFactory>();
                var serverId = (ViewParameters as AccessControllerDiscoveryViewParameters)?.CommunicationServerId ?? 0;
                // Adapter choice in order: the network's server, else the server by id, else the
                // default one.
                var adapter = NetworkId != 0 ? factory.CreateForNetwork(NetworkId, CurrentSessionToken)
                    : serverId != 0 ? factory.CreateForServer(Services.Data<ICommunicationServerProxyService>().GetById(serverId), CurrentSessionToken)
                    : factory.Create(CurrentSessionToken);
                var result = adapter.DiscoverControllers();
                // A nack or communication error shows a message box and leaves the previous rows
                // in place.
                if (!result.IsAck)
                {
                    ViewLoader.ShowError(result.IsCommunicationError ? result.CommunicationErrorMessage : result.NackErrorMessage, StandardMessageBoxTitles.Error);
                    return false;
                }
                // Addresses of every stored controller, in any network, are compared against the
                // found ones.
                var stored = AccessControllers.GetAll().Select(accessController => accessController.AddressWithPort).ToList();
                _controllers = result.Content.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(line => line.Split('\t'))
                    .Select(fields => new CheckableAccessController
                    {
                        Address = fields[0], Signature = fields.Length > 1 ? fields[1] : string.Empty,
                        Status = stored.Contains(fields[0]) ? StoredStatus : string.Empty
                    })
                    .ToArray();
                DialogView.FillControls(_controllers);
                return true;
            }
            catch (CommunicationServiceUnavailableException exception)
            {
                // Only an unavailable server is caught here; other exceptions leave the method.
                LastException = exception;
                return false;
            }
        }

        public void OnRefreshCommand()
        {
            // The result is not used; on failure the rows from the last successful run stay.
            Discover();
        }

        protected override AssignViewDialogResult AssignDataInDatasource(int[] selectedRowIds)
        {
            if (NetworkId == 0)
            {
                // Without a network the selection itself is the result;
                // LastSelectedControllerAddress reads it.
                return AssignViewDialogResult.Success;
            }
            try
            {
                // Rows already marked stored are skipped, so confirming twice inserts nothing new.
                foreach (var found in selectedRowIds.Select(index => _controllers[index]).Where(found => found.Status != StoredStatus))
                {
                    AccessControllers.Insert(new AccessController
                    {
                        Name = string.IsNullOrEmpty(found.Signature) ? found.Address : found.Signature, Address = found.Address.Split(':')[0],
                        AddressWithPort = found.Address, NetworkID = NetworkId
                    });
                    // Marked at once, so after a failure partway through a later confirm does not
                    // insert the rows already done.
                    found.Status = StoredStatus;
                }
                return AssignViewDialogResult.Success;
            }
            catch (Exception exception)
            {
                // The first failing insert ends the loop; rows inserted before it stay stored.
                LastException = exception;
                _error = exception.Message;
                return AssignViewDialogResult.Error;
            }
        }

        protected override string SavingErrorText => _error ?? base.SavingErrorText;

        /// <summary>
        /// The address of the first assigned row, or null when none was assigned.
        /// </summary>
        public string LastSelectedControllerAddress => AssignedRowIds.Select(index => _controllers[index].Address).FirstOrDefault();

        public void OnTestCommand()
        {
        }
    }
}
