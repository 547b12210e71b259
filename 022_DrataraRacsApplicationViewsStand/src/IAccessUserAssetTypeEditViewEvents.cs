/*
 * Adds only a test command to the base edit events of the asset type edit form.
 */
using Dratara.Application.Views.StandardView.Core;

using Dratara.Application.Commands;

using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Odbijač događaja
    /// </summary>
    
    public interface IAccessUserAssetTypeEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }
}
