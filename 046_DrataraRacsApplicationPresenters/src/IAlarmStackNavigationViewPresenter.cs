/*
 * Declares what callers of the alarm-stack navigation presenter can use: its typed view and the
 * alarm sources whose panels are currently switched on.
 */
namespace Dratara.Racs.Application.Presenters.NavigationView
{
    using System;
    using System.Collections.Generic;

    using Dratara.Application.Presenters.NavigationView.Core;
    using Dratara.Racs.Application.Views.NavigationView;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface IAlarmStackNavigationViewPresenter :
        INavigationViewPresenter, IDisposable
    {
        IAlarmStackNavigationView View { get; set; }

        IEnumerable<AlarmSource> GetSupportedAlarmStackPanelTypes();
    }
}
