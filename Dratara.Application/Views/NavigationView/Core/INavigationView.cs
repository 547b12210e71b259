using System;
using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.NavigationView.Core
{
    /// <summary>
    /// The navigation pane: groups (panels), each showing a view (a tree), that can be hidden or
    /// disabled; the presenter learns which panel is current.
    /// </summary>
    public interface INavigationView : IView
    {
        new INavigationViewEvents EventsHandler { get; set; }

        /// <summary>The view of the current panel.</summary>
        IView CurrentPanelView { get; }

        IView GetChildView(Type viewType);

        void HideGroup(string groupName);

        void ShowGroup(string groupName);

        void DisableGroup(string groupName);

        void EnableGroup(string groupName);

        /// <summary>The panels are all added: from now on a change of the current panel is told.</summary>
        void MarkViewAsFilled();
    }
}
