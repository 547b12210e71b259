/*
 * Shows one virtual controller, read by ID from the virtual controller proxy service. No list of
 * ports or security modes is available, so each list holds one entry built from the controller's
 * own value, which lets the view show the stored value.
 */
using System.Collections.Generic;
using System.Globalization;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of a virtual controller: its name, address, port, security mode and description.</summary>
    [ViewPresenter]
    public class VirtualControllerDetailsViewPresenter : EntityDetailsViewPresenter<IVirtualControllerDetailsView, VirtualController>,
        IVirtualControllerDetailsViewEvents
    {
        public VirtualControllerDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VirtualController;

        protected override VirtualController GetEntity(int id) => GetProxyService<IVirtualControllerProxyService>().GetById(id);

        /// <summary>The ports and security modes shown: the controller's own (no list of them stands in the program).</summary>
        protected override void FillControls(VirtualController controller)
        {
            // Invariant culture keeps the text the same under any UI culture, and the same text
            // serves as both Name and Value; for example, mode 2 becomes "2" in both.
            var mode = controller.SecurityMode.ToString(CultureInfo.InvariantCulture);
            DetailsView.FillPorts(new Dictionary<int, string> { { controller.Port, controller.Port.ToString(CultureInfo.InvariantCulture) } });
            DetailsView.FillSecurityModes(new List<ListItem> { new ListItem { Name = mode, Value = mode } });
            // The controller's values go into the controls after both one-entry lists are filled.
            DetailsView.FillControls(controller);
        }
    }
}
