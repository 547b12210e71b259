/*
 * Describes a video player dialog. The caller sets a file path, a start and end time and a
 * database-persisted flag, and reports validation results through ShowValidatingErrors and
 * ClearValidatingErrors.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVideoPlayerView : IDialog, ICommandSource, IDialogLocalizableElements, IVideoPlayerViewLocalizableElements
    {
        IVideoPlayerViewEvents EventsHandler { get; set; }

        void FillControls();

        void SetVideoFilePath(string path);

        DateTime StartDateTime { get; set; }

        DateTime EndDateTime { get; set; }

        bool IsPersistedInDatabase { get; set; }

        void CloseMediaInPlayer();

        void DisposePlayer();

        void DisableAllControls();

        void ShowNoVideo();

        void ClearValidatingErrors();

        void ShowValidatingErrors(ValidationResult validationResult);

        void ShowCloseButton();
    }
}
