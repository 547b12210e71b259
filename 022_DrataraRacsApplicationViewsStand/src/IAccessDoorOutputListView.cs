using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Представление журнала назначенных дверям контроллера выхода
    /// </summary>
    public interface IAccessDoorOutputListView : IListView, IOutputAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Элемент представления, инициирующий события, связанные с выдачей команд
        /// </summary>
        IAccessDoorOutputListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the grid with assigned door outputs. The other two Fill methods supply names for
        /// output and function ids.
        /// </summary>
        void FillControls(AccessDoorOutput[] accessDoorOutputs);
        void FillOutputs(IList<Output> outputs);
        void FillFunctions(IList<Function> functions);

    }
}
