/*
 * Master-details screen for log categories; it only narrows the handler type and adds localized
 * group and tab texts.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryCategoryMasterDetailsView : IMasterDetailsView, IEventLogCategoryMasterDetailsViewLocalizableElements
    {
        new IEventLogEntryCategoryMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
