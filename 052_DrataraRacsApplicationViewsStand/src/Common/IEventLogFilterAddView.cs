/*
 * Combines the shared add view with the filter-defining control and both sets of localizable
 * texts. The only members added here are FillDefaultName and EventsHandler.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogFilterAddView : IAddView, IEventLogFilterAddViewLocalizableElements,
        IEventLogFilterDefiningControl, IEventLogFilterDefiningControlLocalizableElements
    {
        IEventLogFilterAddViewEvents EventsHandler { get; set; }
        void FillDefaultName(string name);
    }
}
