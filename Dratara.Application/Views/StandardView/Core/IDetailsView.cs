using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// Shows one object read-only (the details pane of a master-details view).
    /// </summary>
    public interface IDetailsView : IView
    {
        void ClearControls();
    }
}
