/*
 * Declares a details view for one alarm zone. It derives from IView rather than from a dialog
 * contract, and it receives the whole AlarmZone and the keypad shortcut values.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneDetailsView interface.
    /// </summary>
    public interface IAlarmZoneDetailsView : IDetailsView, IView, IBaseView, ICommandSource,
        IDetailsViewLocalizableElements, IAlarmZoneViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets AlarmZoneDetailsViewEvents.
        /// </summary>
        IAlarmZoneDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// This contract has no read-back properties, so the AlarmZone passed here is its only data
        /// input apart from the keypad shortcut values.
        /// </summary>
        void FillAlarmZone(AlarmZone alarmZone);

        void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);
    }
}
