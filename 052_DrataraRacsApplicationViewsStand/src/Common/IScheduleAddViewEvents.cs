/*
 * Schedule add view callbacks: the base add-view events plus a change in the schedule type combo
 * box selection.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IScheduleAddViewEvents : IAddViewEvents
    {
        void OnScheduleTypeComboBoxSelectedIndexChanged();
    }
}
