/*
 * Extends the base edit events for the hire details form with a single test command.
 */
using Dratara.Application.Views.StandardView.Core;

using Dratara.Application.Commands;

using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Odbijač događaja
    /// </summary>
    
    public interface IAccessUserAssetEditHireDetailsViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }
}
