/*
 * Master-details view for automation points that adds a typed EventsHandler and its own
 * localizable headers and tab texts.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAutomationPointMasterDetailsView : IMasterDetailsView, IAutomationPointMasterDetailsViewLocalizableElements
    {
        IAutomationPointMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
