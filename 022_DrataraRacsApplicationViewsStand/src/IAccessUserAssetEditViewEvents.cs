/*
 * Edit-form callbacks beyond the base edit events: a test command, a serial read request, and
 * changes of asset type or hire timeout mode. Both ids may be null.
 */
using Dratara.Application.Views.StandardView.Core;

using Dratara.Application.Commands;

using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Odbijač događaja
    /// </summary>
    
    public interface IAccessUserAssetEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnReadSerialFromReader();
        void OnChangeAssetType(int? assetTypeId);

        void OnChangedHireTimeoutMode(int? hireTimeoutModeId);
    }
}
