using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Интерфейс представления, выводящего детальную информацию об объекте AccessUserVisitor в графическом интерфейсе пользователя.
    /// </summary>
    public interface IAccessUserVisitorReadFromOCRReaderView : IEditView, IAccessUserVisitorReadFromOCRReaderViewLocalizableElements
    {
        /// <summary>
        /// Установить/получить обработчик событий, возникающих на этом представлении.
        /// </summary>
        /// <value>Ссылка на объект, реализующий интерфейс IAccessUserVisitorReadFromOCRReaderViewEvents.</value>
        IAccessUserVisitorReadFromOCRReaderViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Получить/Установить фамилию
        /// </summary>
        string LastName { get; set; }

        /// <summary>
        /// Получить/Установить имя
        /// </summary>
        string FirstName { get; set; }

        ///<summary>
        ///Показать прочитаные данные
        ///</summary>
        void ShowReadedData(AccessUserVisitor accessUserVisitor);
    }
}
