/*
 * Schedule edit handler, adding OnTestCommand and a notice when the schedule type combo box
 * selection changes.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface IScheduleEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();

        void OnScheduleTypeComboBoxSelectedIndexChanged();

    }
}
