/*
 * Special event edit handler with the same four methods as the add handler, built on the edit view
 * events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface ISpecialEventEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();

        void OnSpecialEventTypeChanged();

        void OnCalendarEntryTypeChanged();

        void OnEditTimeValuesViewShowing();

    }
}
