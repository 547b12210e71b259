using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Представление журнала назначенных точке доступа выполнения функциональных команд.
    /// </summary>
    public interface IAccessPointControlCommandListView : IListView, IAccessPointControlCommandListViewLocalizableElements, IControlCommandAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Элемент представления, инициирующий события, связанные с выдачей команд
        /// </summary>
        IAccessPointControlCommandListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the grid of assigned commands. The other Fill methods supply names for command and
        /// function ids.
        /// </summary>
        void FillControls(AccessPointControlCommand[] accessPointControlCommands);
        void FillControlCommands(IList<ControlCommand> controlCommands);
        void FillFunctions(IList<Function> functions);
    }
}
