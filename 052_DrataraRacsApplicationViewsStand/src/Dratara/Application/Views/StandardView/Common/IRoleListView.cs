using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// The list of the roles.
    /// </summary>
    public interface IRoleListView : IListView
    {
        void FillRoles(IList<Role> roles);
    }
}
