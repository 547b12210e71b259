/*
 * Presents the function key list in one of three scopes, which GetEntities chooses from
 * MasterDetailsViewParameters and the view's run parameters.
 * InputListViewPresenter.GetAccessControllerId finds the controller scope using the
 * "_FunctionKeys" suffix. CreateAddViewPresenter uses the same test to decide whether an add
 * dialog can open. Edit opens the function key edit dialog by ID, and delete goes through the
 * key's controller.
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
    /// The list of function keys: those of the controller MasterDetailsViewParameters.Id when the view runs
    /// for a controller's function keys ("{id}_FunctionKeys"), else the one function key of that ID, else all function keys.
    /// </summary>
    [ViewPresenter]
    public class FunctionKeyListViewPresenter : EntityListViewPresenter<IFunctionKeyListView, FunctionKey>, IFunctionKeyListViewEvents
    {
        public FunctionKeyListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.FunctionKey;

        /// <summary>
        /// Each access fetches the proxy service from the base class again, since there is no
        /// cached instance.
        /// </summary>
        private IAccessControllerProxyService AccessControllers
        {
            get { return GetProxyService<IAccessControllerProxyService>(); }
        }

        protected override IEnumerable<FunctionKey> GetEntities()
        {
            // Controller scope is tested first, so run parameters ending in "_FunctionKeys" list a
            // controller's keys even when Id is 0.
            var accessControllerId = InputListViewPresenter.GetAccessControllerId(MasterDetailsViewParameters, ViewRunParameters, "_FunctionKeys");
            if (accessControllerId.HasValue)
            {
                return AccessControllers.GetFunctionKeysByControllerId(accessControllerId.Value);
            }
            // Without the suffix, a non-zero Id shows only that key. An Id of 0 or missing
            // parameters fall through to all function keys.
            if (MasterDetailsViewParameters != null && MasterDetailsViewParameters.Id != 0)
            {
                var functionKey = AccessControllers.GetFunctionKeyById(MasterDetailsViewParameters.Id);
                // An ID that does not resolve gives an empty list rather than a null row.
                return functionKey == null ? new FunctionKey[0] : new[] { functionKey };
            }
            return AccessControllers.GetAllFunctionKeys();
        }

        protected override FunctionKey GetEntity(int id)
        {
            return AccessControllers.GetFunctionKeyById(id);
        }

        protected override void FillControls(FunctionKey[] functionKeys)
        {
            ListView.FillPressTypes(ControllerObjectLists.GetPressTypes());
            ListView.FillControls(functionKeys);
        }

        protected override IAddViewPresenter CreateAddViewPresenter(out object addViewParameters)
        {
            var accessControllerId = InputListViewPresenter.GetAccessControllerId(MasterDetailsViewParameters, ViewRunParameters, "_FunctionKeys");
            // Outside controller scope the add parameters still carry Id 0.
            addViewParameters = new AddViewParameters { Id = accessControllerId ?? 0 };
            // The add dialog opens only in controller scope, where the controller ID travels in
            // AddViewParameters. Otherwise no presenter is returned.
            return accessControllerId.HasValue ? PresenterManager.CreatePresenterInstance<IFunctionKeyAddViewPresenter>() : null;
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return PresenterManager.CreatePresenterInstance<IFunctionKeyEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(FunctionKey functionKey)
        {
            // A key with no AccessControllerID looks up controller 0 here.
            var accessController = AccessControllers.GetById(functionKey.AccessControllerID.GetValueOrDefault());
            AccessControllers.DeleteFunctionKey(accessController, true, functionKey.ID);
        }
    }
}
