/*
 * Shows one function key. GetEntity loads the key through the access controller proxy and adds the
 * name of the access point it belongs to. FillControls fills the press types, the key's fields and
 * the panel that describes its device object.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of a function key, with what its device object is.</summary>
    [ViewPresenter]
    public class FunctionKeyDetailsViewPresenter : EntityDetailsViewPresenter<IFunctionKeyDetailsView, FunctionKey>, IFunctionKeyDetailsViewEvents
    {
        public FunctionKeyDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.FunctionKey;

        protected override FunctionKey GetEntity(int id)
        {
            var functionKey = GetProxyService<IAccessControllerProxyService>().GetFunctionKeyById(id);
            if (functionKey != null)
            {
                // A missing access point leaves BelongsToName null, and a null key skips the
                // lookup and is returned as it is.
                functionKey.BelongsToName = GetProxyService<IAccessPointProxyService>().GetById(functionKey.BelongsToID)?.Name;
            }
            return functionKey;
        }

        protected override void FillControls(FunctionKey functionKey)
        {
            // The press types are filled before the key's values.
            DetailsView.FillPressTypes(ControllerObjectLists.GetPressTypes());
            DetailsView.FillControls(functionKey);
            var deviceObject = new ControllerObjectLists(Services.GetService<IServerProxy>()).GetDeviceObject(functionKey.DeviceObjectID);
            // A key without a device object, or with one that is not found, clears that panel.
            if (deviceObject == null)
            {
                DetailsView.ClearDeviceObjectInformation();
            }
            else
            {
                DetailsView.FillDeviceObjectInformation(deviceObject);
            }
        }
    }
}
