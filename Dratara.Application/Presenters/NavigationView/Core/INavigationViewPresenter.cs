using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.NavigationView.Core;

namespace Dratara.Application.Presenters.NavigationView.Core
{
    /// <summary>
    /// The presenter of a navigation pane: it drives the pane and hands each of its panel
    /// presenters the pane's view of that panel.
    /// </summary>
    public interface INavigationViewPresenter : IViewPresenter, INavigationViewEvents
    {
        IEnumerable<IViewPresenter> PanelsPresenters { get; }
    }
}
