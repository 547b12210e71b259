/*
 * Declares an assigned list of virtual controllers, filled with TerminalListItem entries and given
 * a server column caption. It declares no EventsHandler of its own.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Helpers;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualControllerAssignedListViewLocalizableElements
    {
        string VirtualControllerServerColumnCaption { get; set; }
    }

    public interface IVirtualControllerAssignedListView : IAssignedListView, IVirtualControllerAssignedListViewLocalizableElements
    {
        void FillTerminals(IList<TerminalListItem> virtualTerminals);
    }
}
