// The plainest working form of the access controller add dialog, which no file holds (see AccessControllerPlainEditView).
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new access controller's fields.</summary>
    public class AccessControllerAddView : AccessControllerPlainEditView, IAccessControllerAddView
    {
        public new IAccessControllerAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessControllerAddViewEvents;
            set => base.EventsHandler = value;
        }

        public void SetDefaultValues(AccessController accessController) => ShowController(accessController);

        protected override void OnShowControllersDiscoveryViewCommand() => EventsHandler?.OnShowControllersDiscoveryViewCommand();
    }
}
