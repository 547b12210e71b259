/*
 * Adds a test command to the base master-details events of the asset form.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        void OnTestCommand();
    }
}
