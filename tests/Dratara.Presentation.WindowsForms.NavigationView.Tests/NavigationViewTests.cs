/*
 * Checks the NavigationView base through a subclass that adds two groups, using a handler that
 * records panel-change calls. Changing the active group before MarkViewAsFilled is expected to
 * raise nothing; after it, one change raises one OnCurrentPanelChanged. HideGroup and ShowGroup
 * find a group by the key passed to AddGroup.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using Dratara.Application.Views.NavigationView.Core;
using Xunit;

namespace Dratara.Presentation.WindowsForms.NavigationView.Tests
{
    public class NavigationViewTests
    {
        /// <summary>A navigation pane as the program's are written: its panels added as groups.</summary>
        private class TreesNavigationView : Dratara.Presentation.WindowsForms.NavigationView.Core.NavigationView
        {
            public NavBarGroup Doors;
            public NavBarGroup Events;

            public void Fill()
            {
                // The second argument is the key; "events" for the Events group is what HideGroup
                // and ShowGroup are later given.
                Doors = AddGroup("Doors", "doors", new UserControl());
                Events = AddGroup("Events", "events", new UserControl());
            }

            /// <summary>
            /// Single requires exactly one NavBarControl among the pane's direct child controls.
            /// </summary>
            public NavBarControl Bar => Controls.OfType<NavBarControl>().Single();
        }

        private class RecordingEvents : INavigationViewEvents
        {
            public readonly List<string> Calls = new List<string>();
            public void OnCurrentPanelChanged() => Calls.Add("PanelChanged");
            public void OnLoading() { }
            public void OnLoaded() { }
            public void OnActivated() { }
            public void OnDeactive() { }
            public bool OnClosing() => true;
            public void OnClosed() { }
            public void OnHelpCommand() { }
        }

        [Fact]
        public void ThePaneTellsPanelChangesOnlyOnceFilledAndHidesTheGroupsItsPresenterHides()
        {
            var view = new TreesNavigationView();
            var events = new RecordingEvents();
            view.EventsHandler = events;

            view.Fill();
            // The active group changes before the pane is marked filled, so the recorder must stay
            // empty.
            view.Bar.ActiveGroup = view.Events;
            Assert.Empty(events.Calls);

            view.MarkViewAsFilled();
            view.Bar.ActiveGroup = view.Doors;
            // After MarkViewAsFilled, one change of active group gives exactly one recorded call.
            Assert.Equal(new[] { "PanelChanged" }, events.Calls);

            view.HideGroup("events");
            Assert.False(view.Events.Visible);
            view.ShowGroup("events");
            Assert.True(view.Events.Visible);
        }
    }
}
