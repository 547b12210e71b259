using System.Collections.Generic;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the organization access user group assign dialog.
    /// </summary>
    public interface IOrganizationAccessUserGroupAssignViewPresenter : IAssignViewPresenter
    {
        /// <summary>
        /// The organization links the dialog created, the last assigned last.
        /// </summary>
        IList<OrganizationAccessUserGroup> LastAssignedObjects { get; }
    }
}
