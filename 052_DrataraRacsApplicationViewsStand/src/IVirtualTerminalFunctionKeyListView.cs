/*
 * List view of VirtualTerminalFunctionKeys. It is filled from an IList, where the PosTerminal list
 * takes an array, and it uses typed events.
 */
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualTerminalFunctionKeyListView : IListView, IVirtualTerminalFunctionKeyListViewLocalizableElements 
    {
        new IVirtualTerminalFunctionKeyListViewEvents EventsHandler { get; set; }
        void FillControls(IList<VirtualTerminalFunctionKey> virtualTerminalFunctionKeys);
    }
}
