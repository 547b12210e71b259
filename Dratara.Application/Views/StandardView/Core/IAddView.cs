using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// A dialog that adds one object: the presenter reads its fields and shows what the validation refused.
    /// </summary>
    public interface IAddView : IDialog
    {
        void ClearControls();

        void ShowValidatingErrors(ValidationResult validationResult);

        void ClearValidatingErrors();
    }
}
