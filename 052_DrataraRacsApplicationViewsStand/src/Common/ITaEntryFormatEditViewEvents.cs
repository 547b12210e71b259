using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines a contract for taEntryFormat edit view events.
    /// </summary>
    public interface ITaEntryFormatEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }
}
