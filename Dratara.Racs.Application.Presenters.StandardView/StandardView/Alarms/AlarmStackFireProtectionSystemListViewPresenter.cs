/*
 * Fixes the alarm stack to the fire protection source; the base presenter does the reading,
 * showing and confirming.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The alarm stack of the fire protection systems' inputs, zones and terminals.</summary>
    [ViewPresenter]
    public class AlarmStackFireProtectionSystemListViewPresenter : AlarmStackListViewPresenter, IAlarmStackFireProtectionSystemListViewPresenter
    {
        public AlarmStackFireProtectionSystemListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// SourceOf checks this set first, so an object type in it lands here before any other
        /// stack.
        /// </summary>
        protected override AlarmSource Source => AlarmSource.FireProtectionSystem;

        protected override string Caption => "Fire protection system";
    }
}
