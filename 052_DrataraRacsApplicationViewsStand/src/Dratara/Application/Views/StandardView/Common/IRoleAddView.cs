using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// The dialog that adds a role: its name and description.
    /// </summary>
    public interface IRoleAddView : IAddView
    {
        string RoleName { get; }

        string Description { get; }
    }
}
