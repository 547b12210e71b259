/*
 * Defines the list of control commands inside a composite command: FillControls receives the link
 * entities to show, and EventsHandler holds the callback target.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandControlCommandListView : IListView, ICompositeCommandControlCommandListViewLocalizableElements
    {
        ICompositeCommandControlCommandListViewEvents EventsHandler { get; set; }  
        void FillControls(IList<CompositeCommandControlCommand> compositeCommandControlCommands);  
    }
}
