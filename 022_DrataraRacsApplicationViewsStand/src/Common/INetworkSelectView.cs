/*
 * Defines a dialog for choosing a network. FillControls loads Network entities, and the confirm
 * button can be enabled or disabled from outside. IsSelectedRowGroupRow tells whether the selected
 * grid row is a group row rather than a network row.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface INetworkSelectView : IAssignView, ICommandSource, IDialogLocalizableElements, IAssignViewLocalizableElements, INetworkSelectViewLocalizableElements
    {
        INetworkSelectViewEvents EventsHandler { get; set; }

        void FillControls(IList<Network> networks);

        void DisableConfirmButton();

        void EnableConfirmButton();

        bool IsSelectedRowGroupRow();
    }
}
