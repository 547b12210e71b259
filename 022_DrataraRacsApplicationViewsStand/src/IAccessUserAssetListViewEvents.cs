/*
 * Actions the asset list raises beyond the base list events: test, showing allowed users,
 * synchronizing, showing users' locations, and opening hire detail editing.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

using Dratara.Application.Commands;

using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetListViewEvents : IListViewEvents
    {
        #region Metode za Upravljanje dogadjajima

        void OnTestCommand(); 
        void OnShowAllowedUsersCommand();
        void OnSynchronizeCommand();

        void OnShowUsersLocationCommand();

        void OnEditHireDetailsCommand();
        #endregion
    }
}
