using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines a contract for TaEntryFormat add view events.
    /// </summary>
    public interface ITaEntryFormatAddViewEvents : IAddViewEvents
    {
        /// <summary>
        /// Also present on the details, edit, list, master-details and optimistic concurrency event
        /// contracts for this entity.
        /// </summary>
        void OnTestCommand();
    }
}
