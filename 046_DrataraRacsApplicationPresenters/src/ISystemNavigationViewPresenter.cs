/*
 * Declares a disposable navigation presenter whose view is typed as the system navigation view.
 */
namespace Dratara.Racs.Application.Presenters.NavigationView
{
    using System;

    using Dratara.Application.Views.Core;
    using Dratara.Application.Presenters.NavigationView.Core;
    using Dratara.Racs.Application.Views.NavigationView;

    public interface ISystemNavigationViewPresenter : 
        INavigationViewPresenter, IDisposable
    {
        ISystemNavigationView View { get; set; }
    }
}
