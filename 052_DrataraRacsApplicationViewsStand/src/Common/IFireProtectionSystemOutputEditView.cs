/*
 * Edit view for a fire protection output that mirrors the input editor. It adds only a fill method
 * typed to the general object class.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IFireProtectionSystemOutputEditView : IFireProtectionSystemObjectEditView
    {
        void FillControls(FireProtectionSystemObject output);
    }
}
