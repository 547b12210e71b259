/*
 * Lists the inputs assigned to one access zone, with display text for each row's function
 * parameter. Rows from the zone proxy pass through WithParameterTexts, which sets
 * ParameterValueDisplayText using all functions and the server proxy. FillControls supplies the
 * controller's inputs and the function list as lookups. Add, edit and delete use the access-zone
 * input presenters and the zone proxy.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The inputs an access zone uses, with their functions.</summary>
    [ViewPresenter]
    public class AccessZoneInputListViewPresenter : AssignedObjectListViewPresenter<IAccessZoneInputListView, AccessZoneInput>, IAccessZoneInputListViewEvents
    {
        public AccessZoneInputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessZone;

        private IAccessZoneProxyService Owners
        {
            get { return GetProxyService<IAccessZoneProxyService>(); }
        }

        protected override IEnumerable<AccessZoneInput> GetEntities()
        {
            // ToArray turns the query result into the params array that WithParameterTexts takes.
            return WithParameterTexts(Owners.GetAccessZoneInputs(OwnerId).ToArray());
        }

        protected override AccessZoneInput GetEntity(int id)
        {
            // The single row is wrapped as a one-element array, and element 0 of the result is
            // returned.
            return WithParameterTexts(Owners.GetAccessZoneInputById(id))[0];
        }

        protected override void FillControls(AccessZoneInput[] assigned)
        {
            // The controller ID is 0 when the zone is not found.
            var accessControllerId = Owners.GetById(OwnerId)?.AccessControllerID ?? 0;
            ListView.FillInputs(GetProxyService<IAccessControllerProxyService>().GetInputsByControllerId(accessControllerId));
            ListView.FillFunctions(GetProxyService<IFunctionService>().GetAll());
            ListView.FillControls(assigned);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IAccessZoneInputAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return PresenterManager.CreatePresenterInstance<IAccessZoneInputEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(AccessZoneInput assigned)
        {
            // Removal passes the zone, fetched again, and the assignment's ID.
            Owners.RemoveAssignedAccessZoneInput(Owners.GetById(OwnerId), assigned.ID);
        }

        /// <summary>The rows with their parameters' texts, as the assign dialogs show the parameter.</summary>
        private AccessZoneInput[] WithParameterTexts(params AccessZoneInput[] rows)
        {
            // The function list is fetched again on every call, both for a full refresh and for a
            // single-row reload. The setter writes only the value text and ignores the type
            // argument.
            return FunctionParameterTexts.Apply(GetProxyService<IFunctionService>().GetAll(), Services.GetService<IServerProxy>(), (r, type, value) => r.ParameterValueDisplayText = value, rows);
        }
    }
}
