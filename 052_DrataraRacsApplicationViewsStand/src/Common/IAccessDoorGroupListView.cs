/*
 * Contract for a list view of access door groups, joining the shared list view with its captions;
 * groups arrive as an array and the access controller column can be shown or removed.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessDoorGroupListView : IListView, IAccessDoorGroupListViewLocalizableElements
    {
        IAccessDoorGroupListViewEvents EventsHandler
        {
            get;
            set;
        }

        void FillControls(AccessDoorGroup[] accessDoorGroups);

        void ShowAccessControllerColumn();

        void SetFilteredViewFlag(bool isFilteredView);

        void RemoveAccessControllerColumn();
    }
}
