/*
 * Callbacks the add-asset form raises on top of the base add events: a test command, a request to
 * read a serial number from a reader, and changes of asset type or hire timeout mode.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

using Dratara.Application.Commands;

using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetAddViewEvents : IAddViewEvents 
    {
        void OnTestCommand();
        void OnReadSerialFromReader();
        void OnChangeAssetType(int? assetTypeId);

        void OnChangedHireTimeoutMode(int? hireTimeoutModeId);
    }
}
