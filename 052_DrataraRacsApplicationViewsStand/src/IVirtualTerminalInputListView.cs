/*
 * List view of VirtualTerminalInputs, filled from an IList through FillControls and raising typed
 * list events.
 */
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualTerminalInputListView : IListView, IVirtualTerminalInputListViewLocalizableElements 
    {
        new IVirtualTerminalInputListViewEvents EventsHandler { get; set; }
        void FillControls(IList<VirtualTerminalInput> virtualTerminalInputs);
    }
}
