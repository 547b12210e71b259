using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// List of the doors of KONE lifts (its view fills and raises what the access door list does).
    /// </summary>
    public interface IKoneAccessDoorListView : IListView
    {
        void FillControls(AccessDoor[] accessDoors);

        void UpdateSelectedRows(List<AccessDoor> accessDoors);

        List<AccessDoor> GetSelectedValidDataRows();
    }
}
