using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Представление для назначения точке доступа входа считывателя.
    /// </summary>
    public interface IAccessPointCredentialDataInputAssignView : IAssignView, IDialog, ICommandSource, IDialogLocalizableElements, IAssignViewLocalizableElements
    {
        /// <summary>
        /// Элемент представления, инициирующий события, связанные с выдачей команд
        /// </summary>
        IAccessPointCredentialDataInputAssignViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the dialog with the reader inputs that can be chosen.
        /// </summary>
        void FillControls(CredentialDataInput[] credentialDataInputs);
    }
}
