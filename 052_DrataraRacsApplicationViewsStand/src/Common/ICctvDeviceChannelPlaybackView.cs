/*
 * Dialog contract for playing back video from a device channel. The caller fills the video link
 * list together with the current link, sets the file path and the start and end times, and shows
 * errors from a ValidationResult. ClearPlayerData and DisposePlayer act on the player, while
 * DisableAllControls, ShowNoVideo and ShowCloseButton change what the user sees.
 */
using System;
using System.Collections.Generic;

using Dratara.Infrastructure.Data.Validation;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICctvDeviceChannelPlaybackView : IDialog, ICctvDeviceChannelPlaybackViewLocalizableElements
    {
        ICctvDeviceChannelPlaybackViewEvents EventsHandler { get; set; }

        void FillControls();

        void FillVideoLinks(VideoLink currentVideoLink, IList<VideoLink> videoLinks);

        void SetVideoFilePath(string path);

        DateTime StartDateTime { get; set; }

        DateTime EndDateTime { get; set; }

        void ClearPlayerData();

        void DisposePlayer();

        void DisableAllControls();

        void ShowNoVideo();

        void ClearValidatingErrors();

        void ShowValidatingErrors(ValidationResult validationResult);

        void ShowCloseButton();

        VideoLink GetCurrentVideoLink();
    }
}
