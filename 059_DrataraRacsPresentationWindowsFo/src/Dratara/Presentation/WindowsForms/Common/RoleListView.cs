/*
 * Lists roles in a grid whose Name and Description columns come from the field and caption pairs
 * given to the base constructor.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>The list of the roles: name, description.</summary>
    public class RoleListView : SecurityEntityListView<Role>, IRoleListView
    {
        public RoleListView()
            : base("Name", "Name", "Description", "Description")
        {
        }

        public void FillRoles(IList<Role> roles)
        {
            // Replaces every row in the grid with the given roles.
            Fill(roles);
        }
    }
}
