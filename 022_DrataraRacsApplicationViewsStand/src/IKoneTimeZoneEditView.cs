/*
 * Contract for editing a time zone: FillControls loads the entity and the caller reads back
 * RacsName and Description; captions come from the edit and details localizable interfaces.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKoneTimeZoneEditView : IEditView, IKoneTimeZoneEditViewLocalizableElements, IKoneTimeZoneDetailsViewLocalizableElements
    {
        IKoneTimeZoneEditViewEvents EventsHandler { get; set; }
        void FillControls(KoneTimeZone koneTimeZone);
        string RacsName { get; }
        string Description { get; }
    }
}
