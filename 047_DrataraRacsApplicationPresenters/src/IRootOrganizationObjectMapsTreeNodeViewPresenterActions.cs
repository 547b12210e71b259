/*
 * Adds the operations for assigning object maps on top of the shared root tree node actions.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Racs.Domain.MainModule.BusinessObjectModel;
using CustomizedEntities=Dratara.Racs.Application.Services.Data.Presenters.CustomizedEntities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootOrganizationObjectMapsTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
    {
        /// <summary>
        /// Returns the shared AssignViewDialogResult type, the same one every assigning action here
        /// uses.
        /// </summary>
        Dratara.Application.Presenters.Core.AssignViewDialogResult ShowModalAssigningObjectMapsView();

        /// <summary>
        /// Takes no arguments, so the error shown is not shaped by the caller.
        /// </summary>
        void ShowAssigningError();
    }
}
