using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines a contract for taEntryformat details view events.
    /// </summary>
    public interface ITaEntryFormatDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
