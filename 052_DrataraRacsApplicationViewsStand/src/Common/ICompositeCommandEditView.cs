/*
 * Defines the edit form for a composite command: FillControls loads the entity, and
 * CompositeCommandName and Description return the values the user edited.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandEditView : IEditView, ICompositeCommandEditViewLocalizableElements
    {
        ICompositeCommandEditViewEvents EventsHandler{ get;set;}        
        void FillControls(CompositeCommand compositeCommand);
        string CompositeCommandName { get; }
        string Description { get; }       
    }
}
