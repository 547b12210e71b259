/*
 * Describes the dialog that lists users in a zone. The caller fills it with
 * AttendanceMonitorListItem rows and a count, and reads the selected row back.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IUsersInZoneView : IDialog, ICommandSource, IDialogLocalizableElements, IUsersInZoneViewLocalizableElements
    {
        AttendanceMonitorListItem SelectedItem { get; }

        void FillControls(IList<AttendanceMonitorListItem> attendanceMonitorListItems);

        void SetUsersCount(int count);

        void ShowReport(string header, string footer, string createdBy, string dateText);

        void ShowUserPhoto(byte[] photo, string keyPhotoSvg, string formCaption,
            string nullImageText, string closeButtonText);

        void SetSaveLayoutButtonEnabled(bool enabled);

        void SetRestoreLayoutButtonEnabled(bool enabled);

        void ReInitColumns();

        /// <summary>
        /// The layout travels as a byte array, so a value from GetListLayout can be kept and later
        /// handed to RestoreListLayout unchanged.
        /// </summary>
        byte[] GetListLayout();

        void RestoreListLayout(byte[] layout);
    }
}
