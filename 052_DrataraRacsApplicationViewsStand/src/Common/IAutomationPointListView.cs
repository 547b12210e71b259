/*
 * Contract for a list view of automation points, built on the shared list view and its own
 * localizable texts, which receives lookup repositories, keypad shortcut values and the rows
 * themselves.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAutomationPointListView : IListView, IAutomationPointListViewLocalizableElements
    {
        IAutomationPointListViewEvents EventsHandler { get; set; }

        void FillControls(AutomationPoint[] automationPoints);

        void FillRepositories(IList<ListItem> timeUnits, IList<ListItem> defaultModes, IList<Schedule> scheduleModes);

        void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);

        /// <summary>
        /// Showing and hiding the access controller column are two separate calls rather than one
        /// bool setting, so each caller picks one state explicitly.
        /// </summary>
        void ShowAccessControllerColumn();

        void HideAccessControllerColumn();
    }
}
