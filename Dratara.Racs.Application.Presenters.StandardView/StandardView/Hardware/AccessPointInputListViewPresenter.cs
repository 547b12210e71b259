/*
 * Lists the inputs assigned to the access point given by OwnerId, and supplies the add, edit and
 * delete behaviour the base list presenter calls. Rows are returned with parameter display texts
 * computed from the access point's input functions, whether they come as the whole list or one at
 * a time. FillControls fills the input and function lookups before the rows so the view can
 * resolve their IDs. New and edited rows go through the access point input add and edit
 * presenters, and deletion goes through the access point service.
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
    /// <summary>The inputs an access point uses, with their functions.</summary>
    [ViewPresenter]
    public class AccessPointInputListViewPresenter : AssignedObjectListViewPresenter<IAccessPointInputListView, AccessPointInput>, IAccessPointInputListViewEvents
    {
        public AccessPointInputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessPoint;

        protected override short AddCommandCode => 1124;

        protected override short EditCommandCode => 1125;

        protected override short DeleteCommandCode => 1126;

        private IAccessPointProxyService Owners
        {
            get { return GetProxyService<IAccessPointProxyService>(); }
        }

        protected override IEnumerable<AccessPointInput> GetEntities()
        {
            // ToArray turns the sequence into the array that the params parameter of
            // WithParameterTexts takes.
            return WithParameterTexts(Owners.GetAccessPointInputs(OwnerId).ToArray());
        }

        protected override AccessPointInput GetEntity(int id)
        {
            // The single row is wrapped as a one-element array and the first, and only, element of
            // the result is returned.
            return WithParameterTexts(Owners.GetAccessPointInputById(id))[0];
        }

        protected override void FillControls(AccessPointInput[] assigned)
        {
            // The owner's controller ID, or 0 when the access point is not found.
            var accessControllerId = Owners.GetById(OwnerId)?.AccessControllerID ?? 0;
            // All of the controller's inputs are filled, not only the available ones, so every
            // assigned row can show its input.
            ListView.FillInputs(GetProxyService<IAccessControllerProxyService>().GetInputsByControllerId(accessControllerId));
            ListView.FillFunctions(GetProxyService<IFunctionService>().GetAccessPointInputFunctions(OwnerId));
            ListView.FillControls(assigned);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IAccessPointInputAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The row ID becomes the edit presenter's run parameter as a string.
            return PresenterManager.CreatePresenterInstance<IAccessPointInputEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(AccessPointInput assigned)
        {
            // The access point is loaded again and the row is removed from it by ID.
            Owners.RemoveAssignedAccessPointInput(Owners.GetById(OwnerId), assigned.ID);
        }

        /// <summary>The rows with their parameters' texts, as the assign dialogs show the parameter.</summary>
        private AccessPointInput[] WithParameterTexts(params AccessPointInput[] rows)
        {
            // The access point's input functions are fetched on every call. The callback writes
            // the computed type and value texts onto each row, and the same rows are returned.
            return FunctionParameterTexts.Apply(GetProxyService<IFunctionService>().GetAccessPointInputFunctions(OwnerId), Services.GetService<IServerProxy>(), (r, type, value) => { r.ParameterTypeDisplayText = type; r.ParameterValueDisplayText = value; }, rows);
        }
    }
}
