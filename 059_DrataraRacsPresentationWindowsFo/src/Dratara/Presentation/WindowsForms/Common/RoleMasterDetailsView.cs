using Dratara.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>The roles' document: their list above the details and the command permissions of the focused one.</summary>
    public class RoleMasterDetailsView : ComposedMasterDetailsView, IRoleMasterDetailsView
    {
        public RoleMasterDetailsView()
            : base(new RoleListView(), new RoleDetailsView(), new RacsCommandPermissionAssignedListView { Text = "Command permissions" })
        {
        }
    }
}
