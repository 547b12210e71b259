using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// What a list view tells its presenter: its toolbar commands and the focused row.
    /// </summary>
    public interface IListViewEvents : IViewEvents
    {
        void OnAddCommand();

        void OnEditCommand();

        void OnDeleteCommand();

        void OnRefreshCommand();

        /// <summary>Another row (or none) is focused.</summary>
        void OnSelectedRowChanged();
    }
}
