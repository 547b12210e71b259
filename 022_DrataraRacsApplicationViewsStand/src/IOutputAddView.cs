using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление для добавления нового выхода в организацию.
    /// </summary>
    public interface IOutputAddView : IAddView, IOutputAddViewLocalizableElements
    {
        /// <summary>
        /// Получает или задает объект, обрабатывающий события представления.
        /// </summary>
        IOutputAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Заполняет элементы управления представления информацией для отображения.
        /// </summary>
        /// <param name="availableDeviceObjects">Объект управления.</param>
        void FillControls(IList<DeviceObject> availableDeviceObjects);

        /// <summary>
        /// Заполняет список графиков активации.
        /// </summary>
        /// <param name="schedules">Графики активации.</param>
        void FillActivitySchedules(IList<Schedule> schedules);

        /// <summary>
        /// Заполняет список графиков сброса.
        /// </summary>
        /// <param name="schedules">Графики сброса.</param>
        void FillResetSchedules(IList<Schedule> schedules);

        /// <summary>
        /// Устанавливает выбранные по умолчанию значения.
        /// </summary>
        /// <param name="output">Устанавливаемый объект.</param>
        void SetDefaultValues(Output output);

        /// <summary>
        /// Устанавливает наименование объекта в представлении.
        /// </summary>
        /// <param name="name">Новое наименование.</param>
        void SetName(string name);

        /// <summary>
        /// Возвращает наименование выхода.
        /// </summary>
        string OutputName { get; }

        /// <summary>
        /// Возвращает уникальном идентификаторе объекта управления.
        /// </summary>
        int? DeviceObjectID { get; }

        /// <summary>
        /// Возвращает уникальном идентификаторе выбранного графика активации.
        /// </summary>
        int? ActivityScheduleID { get; }

        /// <summary>
        /// Возвращает уникальном идентификаторе выбранного графика сброса.
        /// </summary>
        int? ResetScheduleID { get; }

        /// <summary>
        /// Возвращает значение, показывающее, является ли выход многофункциональным.
        /// </summary>
        bool Multifunction { get; }

        /// <summary>
        /// Возвращает пороговое значение количества активаций выхода.
        /// </summary>
        int FunctionLimit { get; }

        /// <summary>
        /// Возвращает описание выхода.
        /// </summary>
        string Description { get; }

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
