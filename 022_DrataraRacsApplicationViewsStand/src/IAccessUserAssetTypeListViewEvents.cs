/*
 * Asset type list callbacks beyond the base list events: a test command and a request to select
 * all items.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

using Dratara.Application.Commands;

using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetTypeListViewEvents : IListViewEvents
    {
        #region Metode za Upravljanje dogadjajima

        void OnTestCommand();

        void OnSelectAllItems();

        #endregion
    }
}
