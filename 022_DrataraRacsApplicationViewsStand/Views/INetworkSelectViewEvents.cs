using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// What the network select view tells its presenter.
    /// </summary>
    public interface INetworkSelectViewEvents : IBaseViewEvents
    {
        void OnAssignCommand();
        void OnCancelCommand();
        void OnDeselectAllCommand();
        void OnSelectAllCommand();
        void OnSelectedRowChanged();
    }
}
