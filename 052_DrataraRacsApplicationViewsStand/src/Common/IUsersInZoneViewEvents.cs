/*
 * Callbacks for the users-in-zone dialog, including refresh, report, photo, and saving or
 * restoring the column layout. OnListLayoutChanged reports a change of layout.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IUsersInZoneViewEvents : IDialogEvents
    {
        void OnOKCommand();

        void OnCancelCommand();

        void OnRefreshCommand();

        void OnReportCommand();

        void OnShowUserPhotoCommand();

        void OnListLayoutChanged();

        void OnRestoreDefaultsColumnsCommand();

        void OnSaveLayoutColumnsCommand();
    }
}
