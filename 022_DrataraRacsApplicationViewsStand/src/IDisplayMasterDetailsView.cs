/*
 * Master-details view for displays that adds a display-specific events handler type and
 * localizable header and tab texts to the base.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDisplayMasterDetailsView : IMasterDetailsView, IDisplayMasterDetailsViewLocalizableElements
    {
        new IDisplayMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
