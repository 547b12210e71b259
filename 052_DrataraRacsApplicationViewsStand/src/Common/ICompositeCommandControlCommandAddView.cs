/*
 * Defines the add form that links a control command to a composite command: FillControlCommands
 * supplies the choices, and ControlCommandId returns the selection, which is nullable.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandControlCommandAddView : IAddView, ICompositeCommandControlCommandAddViewLocalizableElements
    {
        ICompositeCommandControlCommandAddViewEvents EventsHandler { get; set; }   
        void FillControlCommands(IList<ControlCommand> controlCommands);
        int? ControlCommandId { get; }
    }
}
