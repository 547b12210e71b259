/*
 * Contract for editing a person category: FillControls loads the entity, RacsName and Description
 * return the edited text, and captions come from both the edit and details localizable interfaces.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKonePersonCategoryEditView : IEditView, IKonePersonCategoryEditViewLocalizableElements, IKonePersonCategoryDetailsViewLocalizableElements
    {
        IKonePersonCategoryEditViewEvents EventsHandler { get; set; }
        void FillControls(KonePersonCategory konePersonCategory);
        string RacsName { get; }
        string Description { get; }
    }
}
