/*
 * Fixes the alarm stack to the alarm system source; the base presenter does the reading, showing
 * and confirming.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The alarm stack of the alarm systems' zones, inputs, outputs, users and terminals.</summary>
    [ViewPresenter]
    public class AlarmStackAlarmSystemListViewPresenter : AlarmStackListViewPresenter, IAlarmStackAlarmSystemListViewPresenter
    {
        public AlarmStackAlarmSystemListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Holds the alarms whose object type is in the alarm system set, unless the fire
        /// protection set claims the type first.
        /// </summary>
        protected override AlarmSource Source => AlarmSource.AlarmSystem;

        protected override string Caption => "Alarm system";
    }
}
