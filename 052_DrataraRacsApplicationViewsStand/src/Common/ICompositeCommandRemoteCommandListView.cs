/*
 * Defines the list of remote commands inside a composite command. FillControls supplies the rows,
 * and FillObjectTypes supplies the object-type items as ListItem entries, separately from the
 * rows.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandRemoteCommandListView : IListView, ICompositeCommandRemoteCommandListViewLocalizableElements
    {
        ICompositeCommandRemoteCommandListViewEvents EventsHandler { get; set; }
        void FillControls(IList<CompositeCommandRemoteCommand> compositeCommandRemoteCommands);
        void FillObjectTypes(IList<ListItem> types);
    }
}
