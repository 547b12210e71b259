using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;


namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Представление назначения точке доступа дверей контроллера.
    /// </summary>
    public interface IAccessPointAccessDoorAssignView : IAssignView, IDialog, ICommandSource, IDialogLocalizableElements, IAssignViewLocalizableElements
    {
        /// <summary>
        /// Элемент представления, инициирующий события, связанные с выдачей команд
        /// </summary>
        IAccessPointAccessDoorAssignViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the dialog with the doors that can be chosen.
        /// </summary>
        void FillControls(AccessDoor[] accessDoors);
    }
}
