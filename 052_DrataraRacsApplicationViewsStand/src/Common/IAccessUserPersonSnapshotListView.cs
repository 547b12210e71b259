using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Интерфейс представления, выводящего список объектов AccessUserPersonSnapshot в графическом интерфейсе пользователя.
    /// </summary>
    public interface IAccessUserPersonSnapshotListView : IListView, IAccessUserPersonSnapshotListViewLocalizableElements
    {
        #region Обработчик событий

        /// <summary>
        /// Установить/получить обработчик событий, возникающих на этом представлении.
        /// </summary>
        /// <value>Ссылка на объект, реализующий интерфейс IAccessUserPersonSnapshotListViewEvents.</value>
        IAccessUserPersonSnapshotListViewEvents EventsHandler { get; set; }

        #endregion

        #region Методы заполнения

        /// <summary>
        /// Заполнить коллекцию всех доступных элементов управления информацией
        /// </summary>
        void FillControls(IList<AccessUserPersonSnapshot> accessUserPersonSnapshots);

        /// <summary>
        /// Заполнить список оператов Dratara.
        /// </summary>
        void FillOperators(IList<Operator> operators);

        /// <summary>
        /// Заполнить список Групп.
        /// </summary>
        void FillGroups(IList<AccessUserGroup> groups);

        #endregion
    }
}
