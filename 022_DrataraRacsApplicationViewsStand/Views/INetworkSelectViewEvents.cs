using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// What the network select view tells its presenter.
    /// </summary>
    public interface INetworkSelectViewEvents : IAssignViewEvents
    {
        void OnAssignCommand();
        void OnCancelCommand();
        void OnDeselectAllCommand();
        void OnSelectAllCommand();
        void OnSelectedRowChanged();
    }
}
