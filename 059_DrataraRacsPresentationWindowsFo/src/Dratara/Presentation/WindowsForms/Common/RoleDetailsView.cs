using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>The details of a role: name, description, the number of its command permissions.</summary>
    public class RoleDetailsView : TextDetailsView, IRoleDetailsView
    {
        public void FillRole(Role role, int grantsCount)
        {
            ShowLines("Name: " + role.Name, "Description: " + role.Description, "Command permissions: " + grantsCount);
        }
    }
}
