using Dratara.Application.Views.StandardView.Common;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>The roles' document: their list above the details of the focused one.</summary>
    public class RoleMasterDetailsView : SecurityMasterDetailsView, IRoleMasterDetailsView
    {
        public RoleMasterDetailsView()
            : base(new RoleListView(), new RoleDetailsView())
        {
        }
    }
}
