/*
 * Shows one output in a read-only details pane. The base class loads the output by ID through
 * GetEntity and hands it to FillControls. FillControls shows the output's own fields, then looks
 * up its device object and either fills or clears the device-object panel.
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
    /// <summary>The details of an output, with what its device object is.</summary>
    [ViewPresenter]
    public class OutputDetailsViewPresenter : EntityDetailsViewPresenter<IOutputDetailsView, Output>, IOutputDetailsViewEvents
    {
        public OutputDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Output;

        protected override Output GetEntity(int id)
        {
            // The output is read from the server through the access controller proxy service, the
            // same call the output edit dialog makes.
            return GetProxyService<IAccessControllerProxyService>().GetOutputById(id);
        }

        protected override void FillControls(Output output)
        {
            DetailsView.FillControls(output);
            // A new ControllerObjectLists is built over the current server proxy on each fill.
            // When no device object is found, the panel is cleared so that the device object of a
            // previously shown output does not stay on screen.
            var deviceObject = new ControllerObjectLists(Services.GetService<IServerProxy>()).GetDeviceObject(output.DeviceObjectID);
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
