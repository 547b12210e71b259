using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// The dialog that edits an operator's login, name and description (the password has its own dialog).
    /// </summary>
    public interface IOperatorEditView : IEditView
    {
        void FillOperator(string login, string name, string description);

        string Login { get; }

        string OperatorName { get; }

        string Description { get; }
    }
}
