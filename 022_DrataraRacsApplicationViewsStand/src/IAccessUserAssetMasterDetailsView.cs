/*
 * Declares the asset master-details form. It adds an events handler and ToggleOrganizationTab,
 * which enables or disables the organizations tab through a bool.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetMasterDetailsView : IMasterDetailsView, IAccessUserAssetMasterDetailsViewLocalizableElements
    {
        IAccessUserAssetMasterDetailsViewEvents EventsHandler { get; set; }
        void ToggleOrganizationTab(bool enabled);
    }
}
