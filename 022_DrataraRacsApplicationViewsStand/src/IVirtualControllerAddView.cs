/*
 * Declares what a screen for adding a virtual controller must provide. The caller fills the
 * controller systems as list items and the controllers as VirtualControllerData. It reads the
 * chosen ControllerType as an int, and it can clear the controller list or enable and disable the
 * controller settings.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.VirtualController.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualControllerAddViewLocalizableElements
    {
        string LabelVirtualControllerSystem { set; }
        string LabelVirtualController { set; }
    }

    public interface IVirtualControllerAddView : IAddView, IVirtualControllerAddViewLocalizableElements
    {
        IVirtualControllerAddViewEvents EventsHandler { get; set; }

        int ControllerType { get; }

        void ClearControllers();

        void EnableControllerSettings(bool enabled);

        void FillVirtualControllerSystems(IList<ListItem> items);

        void FillVirtualControllers(IList<VirtualControllerData> connectedServiceControllers);
    }
}
