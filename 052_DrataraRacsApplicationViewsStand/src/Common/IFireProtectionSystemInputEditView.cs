/*
 * Edit view for a fire protection input that inherits the shared object edit contract. Its one
 * fill method takes the general object type, not an input-specific one.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IFireProtectionSystemInputEditView : IFireProtectionSystemObjectEditView
	{
        void FillControls(FireProtectionSystemObject input);
    }
}
