/*
 * Adds only a test command to the base details events for the asset details form.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

using Dratara.Application.Commands;

using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
