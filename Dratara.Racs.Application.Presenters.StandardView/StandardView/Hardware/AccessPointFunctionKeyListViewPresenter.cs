/*
 * Lists the function keys assigned to one access point, OwnerId, for the generic assigned-object
 * list. Every row it hands out first passes through WithParameterTexts, which fills the row's
 * parameter type and value display texts. This holds both for the whole list from GetEntities and
 * for a single row from GetEntity. FillControls loads the controller's keys and the point's
 * functions before the rows, and add, edit and delete go to the dialog presenters and
 * DeleteEntity.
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
    /// <summary>The function keys an access point uses, with their functions.</summary>
    [ViewPresenter]
    public class AccessPointFunctionKeyListViewPresenter : AssignedObjectListViewPresenter<IAccessPointFunctionKeyListView, AccessPointFunctionKey>, IAccessPointFunctionKeyListViewEvents
    {
        public AccessPointFunctionKeyListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessPoint;

        /// <summary>
        /// These are the add, edit and delete command codes specific to this list.
        /// </summary>
        protected override short AddCommandCode => 1130;

        protected override short EditCommandCode => 1131;

        protected override short DeleteCommandCode => 1132;

        private IAccessPointProxyService Owners
        {
            get { return GetProxyService<IAccessPointProxyService>(); }
        }

        protected override IEnumerable<AccessPointFunctionKey> GetEntities()
        {
            // The rows are materialized to an array because WithParameterTexts takes its rows as
            // an array.
            return WithParameterTexts(Owners.GetAccessPointFunctionKeys(OwnerId).ToArray());
        }

        protected override AccessPointFunctionKey GetEntity(int id)
        {
            // The single row is passed as a one-element params array and taken back as element 0.
            return WithParameterTexts(Owners.GetAccessPointFunctionKeyById(id))[0];
        }

        protected override void FillControls(AccessPointFunctionKey[] assigned)
        {
            // Keys come from the point's own controller, and 0 is used when the point is not
            // found.
            var accessControllerId = Owners.GetById(OwnerId)?.AccessControllerID ?? 0;
            ListView.FillFunctionKeys(GetProxyService<IAccessControllerProxyService>().GetFunctionKeysByControllerId(accessControllerId));
            ListView.FillFunctions(GetProxyService<IFunctionService>().GetAccessPointFunctionKeyFunctions(OwnerId));
            ListView.FillControls(assigned);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IAccessPointFunctionKeyAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return PresenterManager.CreatePresenterInstance<IAccessPointFunctionKeyEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(AccessPointFunctionKey assigned)
        {
            // The point is reloaded and the row is removed from it by ID.
            Owners.RemoveAssignedAccessPointFunctionKey(Owners.GetById(OwnerId), assigned.ID);
        }

        /// <summary>The rows with their parameters' texts, as the assign dialogs show the parameter.</summary>
        private AccessPointFunctionKey[] WithParameterTexts(params AccessPointFunctionKey[] rows)
        {
            // FunctionParameterTexts gets the point's functions, the server proxy, and a setter
            // that writes the type and value texts onto a row. The functions are reloaded on each
            // call.
            return FunctionParameterTexts.Apply(GetProxyService<IFunctionService>().GetAccessPointFunctionKeyFunctions(OwnerId), Services.GetService<IServerProxy>(), (r, type, value) => { r.ParameterTypeDisplayText = type; r.ParameterValueDisplayText = value; }, rows);
        }
    }
}
