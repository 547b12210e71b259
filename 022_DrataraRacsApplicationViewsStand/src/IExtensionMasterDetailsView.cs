/*
 * Declares the master-details container for extensions, adding only its events handler and header
 * captions to IMasterDetailsView.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IExtensionMasterDetailsView : 
        IMasterDetailsView,
        IExtensionMasterDetailsViewLocalizableElements
    {
        IExtensionMasterDetailsViewEvents EventsHandler { get; set; }

    }
}
