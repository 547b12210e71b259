/*
 * Declares the asset type master-details form, which adds only its own events handler.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetTypeMasterDetailsView : IMasterDetailsView, IAccessUserAssetTypeMasterDetailsViewLocalizableElements
    {
        IAccessUserAssetTypeMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
