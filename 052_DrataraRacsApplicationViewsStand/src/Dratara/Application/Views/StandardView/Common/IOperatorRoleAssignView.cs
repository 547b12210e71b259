using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// The dialog that lists the roles an operator does not hold yet; the selected ones are assigned.
    /// </summary>
    public interface IOperatorRoleAssignView : IAssignView
    {
        void FillRoles(IList<Role> roles);
    }
}
