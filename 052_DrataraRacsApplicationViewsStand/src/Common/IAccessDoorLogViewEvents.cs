/*
 * Door log callbacks, adding a notification that the chosen time range changed.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessDoorLogViewEvents : IEditViewEvents
    {
        void OnTimeRangeChanged();
    }
}
