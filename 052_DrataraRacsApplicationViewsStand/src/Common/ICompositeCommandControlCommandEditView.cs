/*
 * Defines the edit form for a control command linked to a composite command: FillControls loads
 * the existing link, FillControlCommands supplies the selectable commands, and ControlCommandId
 * returns the chosen one. That id is nullable, so a caller must handle a missing selection.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandControlCommandEditView : IEditView, ICompositeCommandControlCommandEditViewLocalizableElements
    {
        ICompositeCommandControlCommandEditViewEvents EventsHandler { get; set; }
        void FillControls(CompositeCommandControlCommand compositeCommandControlCommand);
        void FillControlCommands(IList<ControlCommand> controlCommands);
        int? ControlCommandId { get; }        
    }
}
