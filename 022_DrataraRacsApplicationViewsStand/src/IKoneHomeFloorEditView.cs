/*
 * Contract for editing a home floor: FillControls loads the entity, and the caller reads back only
 * two edited values, RacsName and Description; captions come from the edit and details localizable
 * interfaces.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKoneHomeFloorEditView : IEditView, IKoneHomeFloorEditViewLocalizableElements, IKoneHomeFloorDetailsViewLocalizableElements
    {
        IKoneHomeFloorEditViewEvents EventsHandler { get; set; }
        void FillControls(KoneHomeFloor koneHomeFloor);
        string RacsName { get; }
        string Description { get; }
    }
}
