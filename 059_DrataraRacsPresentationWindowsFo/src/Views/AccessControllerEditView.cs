// The plainest working form of the access controller edit dialog, which no file holds (see AccessControllerPlainEditView).
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An existing access controller's fields, with the module it runs on.</summary>
    public class AccessControllerEditView : AccessControllerPlainEditView, IAccessControllerEditView
    {
        private readonly TextBox module;

        public AccessControllerEditView()
        {
            module = TextField("LabelModule", "Module");
            module.ReadOnly = true;
        }

        public new IAccessControllerEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessControllerEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(AccessController accessController)
        {
            ShowController(accessController);
            module.Text = accessController.PhysicalModule;
        }

        public string LabelModule { set => SetLabel("LabelModule", value); }

        protected override void OnShowControllersDiscoveryViewCommand() => EventsHandler?.OnShowControllersDiscoveryViewCommand();
    }
}
