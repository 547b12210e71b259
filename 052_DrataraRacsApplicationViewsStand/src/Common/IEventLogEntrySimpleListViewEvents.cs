/*
 * Adds parameterless callbacks for a test command, a time range change, CCTV playback and a person
 * request to the shared edit view callbacks.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntrySimpleListViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnTimeRangeChanged();
        void OnShowCctvPlayback();
        void OnGetPerson();
    }
}
