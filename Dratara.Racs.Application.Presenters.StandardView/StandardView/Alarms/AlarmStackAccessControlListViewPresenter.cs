/*
 * Fixes the alarm stack to the access-control source; the base presenter does the reading, showing
 * and confirming.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The alarm stack of the access-control objects (doors, points, zones and the rest).</summary>
    [ViewPresenter]
    public class AlarmStackAccessControlListViewPresenter : AlarmStackListViewPresenter, IAlarmStackAccessControlListViewPresenter
    {
        public AlarmStackAccessControlListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Alarms whose object type matches none of the fire protection, alarm system or fault sets
        /// fall into this stack.
        /// </summary>
        protected override AlarmSource Source => AlarmSource.AccessControl;

        protected override string Caption => "Access control";
    }
}
