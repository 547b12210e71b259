using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Представление журнала назначенных устройству ввода функциональных входов
    /// </summary>
    public interface IAccessDoorInputListView : IListView, IInputAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Элемент представления, инициирующий события, связанные с выдачей команд
        /// </summary>
        IAccessDoorInputListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the grid with assigned door inputs. FillInputs and FillFunctions supply the lists
        /// the grid uses to show names for the ids.
        /// </summary>
        void FillControls(AccessDoorInput[] accessDoorInputs);
        void FillInputs(IList<Input> inputs);
        void FillFunctions(IList<Function> functions);
    }
}
