/*
 * Defines the master-details screen for composite commands; it adds only its own events handler
 * and captions to the generic master-details contract.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandMasterDetailsView : IMasterDetailsView,ICompositeCommandMasterDetailsViewLocalizableElements
    {
        ICompositeCommandMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
