/*
 * Describes the list of virtual terminal outputs. The caller passes the whole collection to
 * FillControls, and the captions come from the generic list labels plus the assigned-output list
 * labels.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVirtualTerminalOutputListView : IListView, IView, ICommandSource, IListViewLocalizableElements, IOutputAssignedListViewLocalizableElements
    {
        IVirtualTerminalOutputListViewEvents EventsHandler { get; set; }

        void FillControls(IList<VirtualTerminalOutput> virtualTerminalOutputs);
    }
}
