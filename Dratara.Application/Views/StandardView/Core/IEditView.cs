using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// A dialog that edits one object: the presenter fills it, reads the fields back and shows what the validation refused.
    /// </summary>
    public interface IEditView : IDialog
    {
        void ClearControls();

        void ShowValidatingErrors(ValidationResult validationResult);

        void ClearValidatingErrors();
    }
}
