using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// The details of a role: its name and description, and how many command permissions it is granted.
    /// </summary>
    public interface IRoleDetailsView : IDetailsView
    {
        void FillRole(Role role, int grantsCount);
    }
}
