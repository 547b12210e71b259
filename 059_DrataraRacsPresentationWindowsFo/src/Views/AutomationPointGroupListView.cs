using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The automation point groups in their plainest form: name, description and, once shown, the controller; the
    /// popup menu sends a remote command to the focused group.
    /// </summary>
    public class AutomationPointGroupListView : PlainEntityListView<AutomationPointGroup>, IAutomationPointGroupListView
    {
        public AutomationPointGroupListView()
            : base("Name", "Name", "AccessControllerID", "Access controller", "Description", "Description")
        {
            SetColumnVisible("AccessControllerID", false);
            AddBarItemToPopUpMenu("_popupMenuItemRemoteCommand", "Remote command", 4, null, true).ItemClick += (s, e) => EventsHandler?.OnExecuteRemoteCommand();
        }

        public new IAutomationPointGroupListViewEvents EventsHandler
        {
            get => base.EventsHandler as IAutomationPointGroupListViewEvents;
            set => base.EventsHandler = value;
        }

        public string GridColumnAccessControllerCaption { get; set; }

        public void FillControls(AutomationPointGroup[] automationPointGroups)
        {
            Fill(automationPointGroups);
        }

        public void ShowAccessControllerColumn()
        {
            SetColumnVisible("AccessControllerID", true);
        }

        public void SetFilteredViewFlag(bool isViewFiltered)
        {
        }
    }
}
