/*
 * Edits a virtual controller loaded by ID. Its port and security mode lists hold only the
 * controller's current values. On save, the name, address, port, security mode and description are
 * read back into the entity. The original and modified entities then go to the proxy service's
 * Update together with the clientWins flag.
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
    /// <summary>The edit dialog of a virtual controller: its name, address, port, security mode and description.</summary>
    [ViewPresenter]
    public class VirtualControllerEditViewPresenter : EntityEditViewPresenter<IVirtualControllerEditView, VirtualController>,
        IVirtualControllerEditViewPresenter, IVirtualControllerEditViewEvents
    {
        public VirtualControllerEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VirtualController;

        /// <summary>
        /// The proxy service is resolved through Services.Data on every access.
        /// </summary>
        private IVirtualControllerProxyService Controllers => Services.Data<IVirtualControllerProxyService>();

        protected override VirtualController GetEntity(int id) => Controllers.GetById(id);

        /// <summary>The ports and security modes to choose from: no list of them stands in the program, so the controller's own.</summary>
        protected override void FillControls(VirtualController controller)
        {
            // Invariant culture makes Name and Value the same digits under any UI culture.
            var mode = controller.SecurityMode.ToString(CultureInfo.InvariantCulture);
            DialogView.FillPorts(new Dictionary<int, string> { { controller.Port, controller.Port.ToString(CultureInfo.InvariantCulture) } });
            DialogView.FillSecurityModes(new List<ListItem> { new ListItem { Name = mode, Value = mode } });
            DialogView.FillControls(controller);
        }

        /// <summary>
        /// Only these five fields are copied from the view. The type, the server links and the
        /// alarm and fire protection flags keep the values the entity already had.
        /// </summary>
        protected override void ReadControls(VirtualController controller)
        {
            var view = DialogView;
            controller.Name = view.ControllerName;
            controller.Address = view.Address;
            controller.Port = view.Port;
            controller.SecurityMode = view.SecurityMode;
            controller.Description = view.Description;
        }

        /// <summary>
        /// The clientWins flag is passed to the proxy service unchanged.
        /// </summary>
        protected override void UpdateEntity(VirtualController original, VirtualController modified, bool clientWins) =>
            Controllers.Update(original, modified, clientWins);
    }
}
