using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Интерфейс обработчика событий, возникающих на представлении, выводящем список объектов AccessUserPerson в графическом интерфейсе пользователя.
    /// </summary>
    public interface IAccessUserPersonSnapshotListViewEvents: IListViewEvents
    {
        #region Обработка событий, не определенных в BasePresenter

        /// <summary>
        /// Обрабатывает тестовую команду
        /// </summary>
        void OnTestCommand();

        #endregion
    }
}
