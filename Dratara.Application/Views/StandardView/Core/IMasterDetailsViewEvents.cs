using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// What a master-details view tells its presenter.
    /// </summary>
    public interface IMasterDetailsViewEvents : IViewEvents
    {
        /// <summary>Another tab of the details is shown.</summary>
        void OnCurrentDetailsTabChanged();
    }
}
