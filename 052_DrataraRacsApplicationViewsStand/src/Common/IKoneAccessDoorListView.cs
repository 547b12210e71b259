using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// List of the doors of KONE lifts (its view fills and raises what the access door list does, but for the
    /// valid selected rows, which nothing reads).
    /// </summary>
    public interface IKoneAccessDoorListView : IListView
    {
        void FillControls(AccessDoor[] accessDoors);
    }
}
