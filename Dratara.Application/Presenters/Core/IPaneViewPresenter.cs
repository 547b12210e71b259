using Dratara.Application.Views.Core;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// A presenter that can drive a pane of another presenter's view.
    /// </summary>
    public interface IPaneViewPresenter
    {
        void AttachView(IBaseView view, object viewParameters, IBaseView parentView);
    }
}
