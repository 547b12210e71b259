/*
 * Contract for an optimistic concurrency conflict on an automation point. FillControls takes three
 * versions of the same entity (orginal, current and stored) so the view can show all three.
 * FillRepositories supplies time units, default modes, schedules and groups for rendering those
 * values.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAutomationPointOptimisticConcurrencyView : IOptimisticConcurrencyView, IAutomationPointOptimisticConcurrencyViewLocalizableElements
    {
        IAutomationPointOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        void FillControls(AutomationPoint orginal, AutomationPoint current, AutomationPoint stored);

        void FillRepositories(IList<ListItem> timeUnits, IList<ListItem> defaultModes, IList<Schedule> scheduleModes, IList<AutomationPointGroup> groups);
    }
}
