/*
 * Builds the access controllers document from a list, a details pane and a set of tab panes, plus
 * a devices document that follows the focused controller. The base asks this class for the list,
 * details and tab presenters. Once the view is attached, each change of the list's focused row
 * disposes the current devices document and builds a new one for the new controller id. That
 * document is kept in _devices and is disposed again when this presenter is disposed.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The access controllers document: their list, the details of the focused one and its capabilities, main board, power supplies, points,
    /// elevator (KONE) points, doors, floors, readers, zones, alarm zones, automation points, inputs, outputs, function keys, displays,
    /// control commands and organizations, and its devices (the devices document of the focused controller, as its devices node opens it).
    /// </summary>
    [ViewPresenter]
    public class AccessControllerMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IAccessControllerMasterDetailsView>,
        IAccessControllerMasterDetailsViewPresenter, IAccessControllerMasterDetailsViewEvents
    {
        public AccessControllerMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            // The list and details presenters share this presenter's run parameters, while each
            // tab presenter gets its own.
            return new AccessControllerListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new AccessControllerDetailsViewPresenter(Services, ViewRunParameters);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // Because this is an iterator, each enumeration creates new presenter instances. The
            // suffix strings, or null, become each tab presenter's run parameters.
            yield return new AccessControllerCapabilitiesViewPresenter(Services, null);
            yield return new MainBoardDetailsViewPresenter(Services, null);
            yield return new PowerSupplyListViewPresenter(Services, "_PowerSupplies");
            yield return new StandardAccessPointListViewPresenter(Services, null);
            yield return new KoneAccessPointListViewPresenter(Services, null);
            yield return new StandardAccessDoorListViewPresenter(Services, null);
            yield return new KoneAccessDoorListViewPresenter(Services, null);
            yield return new CredentialDataInputListViewPresenter(Services, "_Readers");
            yield return new AccessZoneListViewPresenter(Services, null);
            yield return new AlarmZoneListViewPresenter(Services, AlarmZoneListViewPresenter.ControllerZonesParameterSuffix);
            yield return new AutomationPointListViewPresenter(Services, null);
            yield return new InputListViewPresenter(Services, "_Inputs");
            yield return new OutputListViewPresenter(Services, "_Outputs");
            yield return new FunctionKeyListViewPresenter(Services, "_FunctionKeys");
            yield return new DisplayListViewPresenter(Services, "_Displays");
            yield return new ControlCommandListViewPresenter(Services, null);
            yield return new AccessControllerOrganizationAssignedListViewPresenter(Services, null);
        }

        /// <summary>
        /// Holds the one live devices document. It is null until the focused row first changes.
        /// </summary>
        private IMasterDetailsViewPresenter _devices;

        protected override void OnViewAttached()
        {
            base.OnViewAttached();
            // The handler ignores the event arguments and rebuilds from the list's current
            // SelectedRowId.
            ListPresenter.SelectedRowChanged += (sender, e) => ShowDevices();
        }

        /// <summary>Runs the devices document for the focused controller (afresh on each focus), then takes the commands back.</summary>
        private void ShowDevices()
        {
            // The previous document is disposed before the field is replaced, so only one stays
            // attached.
            _devices?.Dispose();
            // With no focused row the id is 0. For controller 12 the devices document runs with
            // "12_Devices" and an Id parameter of 12.
            var id = Convert.ToInt32(ListPresenter.SelectedRowId ?? 0);
            // The new document is attached to the child view that matches its ViewType, with Id
            // parameters, and is then told it has loaded.
            _devices = new DeviceMasterDetailsViewPresenter(Services, id + "_Devices");
            ((IPaneViewPresenter)_devices).AttachView(MasterDetailsView.GetChildView(_devices.ViewType),
                new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = id }, MasterDetailsView);
            ((IBaseViewEvents)_devices).OnLoaded();
            // Activate runs last, so this presenter becomes active again after the devices
            // document has loaded.
            Activate();
        }

        public override void OnTestCommand()
        {
        }

        public override void Dispose()
        {
            // The devices document is disposed before the base disposes the rest.
            _devices?.Dispose();
            base.Dispose();
        }
    }
}
