using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// The dialog that edits a role's name and description.
    /// </summary>
    public interface IRoleEditView : IEditView
    {
        void FillRole(string name, string description);

        string RoleName { get; }

        string Description { get; }
    }
}
