using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление для просмотра подробной информации о выходе.
    /// </summary>
    public interface IOutputDetailsView : IDetailsView, IOutputDetailsViewLocalizableElements
    {
        /// <summary>
        /// Получает или задает объект, обрабатывающий события представления.
        /// </summary>
        IOutputDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Заполняет элементы управления представления информацией для отображения.
        /// </summary>
        /// <param name="output">Объект, данные которого необходимо отобразить в представлении.</param>
        void FillControls(Output output);
        
        /// <summary>
        /// Очищает информацию об объекте управления.
        /// </summary>
        void ClearDeviceObjectInformation();

        /// <summary>
        /// Отображает описание объекта управления в элементе управления.
        /// </summary>
        /// <param name="deviceObject">Объект, для которого отображается информацию.</param>
        void FillDeviceObjectInformation(DeviceObject deviceObject);
    }
}
