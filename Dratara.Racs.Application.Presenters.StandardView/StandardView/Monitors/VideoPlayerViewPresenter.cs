/*
 * Plays one video link's recording. Loading reads the link named by the parameters, sets the
 * period around the moment and downloads at once. The field holding the recording's path is the
 * state the other handlers share: null means nothing to play or save, and the save command is
 * enabled only while it is set. Closing the view disposes the player.
 */
using System;
using System.IO;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Plays the recording of a video link around a moment: from the link's back offset before it to its forward
    /// offset after it, or the times chosen, downloaded from the link's device by its driver into a temporary
    /// file; saved, it is copied to the user's videos. No recording is stored in the database (nothing stores
    /// media), so it is neither persisted nor deleted there.
    /// </summary>
    [ViewPresenter]
    public class VideoPlayerViewPresenter : BaseViewPresenter<IVideoPlayerView>, IVideoPlayerViewPresenter, IVideoPlayerViewEvents
    {
        /// <summary>
        /// Null when the parameters name no stored link; loading then disables everything and
        /// stops.
        /// </summary>
        private VideoLink _link;
        /// <summary>
        /// Reset to null at the start of each download and set only once a file exists, so a failed
        /// download leaves nothing to save.
        /// </summary>
        private string _videoPath;

        public VideoPlayerViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command code 1070 runs the save handler. Its state is recomputed from the path
            // whenever command states are applied again.
            BindCommand(1070, OnSaveCommand, () => _videoPath != null ? CommandState.Enabled : CommandState.Disabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VideoLink;

        private IVideoPlayerView PlayerView
        {
            get { return View as IVideoPlayerView; }
        }

        public override void OnLoaded()
        {
            // The direct cast throws InvalidCastException if the view was opened with parameters
            // of another type.
            var parameters = (CctvLinkMediaViewParameters)ViewParameters;
            _link = Services.Data<ICctvDeviceProxyService>().GetVideoLinkById(parameters.LinkId);
            PlayerView.FillControls();
            PlayerView.IsPersistedInDatabase = false;
            if (_link == null)
            {
                PlayerView.DisableAllControls();
                PlayerView.ShowNoVideo();
                return;
            }
            // Offsets are in seconds. A moment of 10:00:00 with BackOffset 30 and ForwardOffset 60
            // gives 09:59:30 to 10:01:00.
            PlayerView.StartDateTime = parameters.Moment.AddSeconds(-_link.BackOffset);
            PlayerView.EndDateTime = parameters.Moment.AddSeconds(_link.ForwardOffset);
            OnDownloadCommand();
        }

        /// <summary>Downloads the recording between the times chosen; the end must come after the start.</summary>
        public void OnDownloadCommand()
        {
            // Errors from an earlier attempt are cleared first, so only the current check's result
            // is shown.
            PlayerView.ClearValidatingErrors();
            var start = PlayerView.StartDateTime;
            var end = PlayerView.EndDateTime;
            // Equal times are rejected too; the player keeps its previous recording and path.
            if (end <= start)
            {
                var result = new ValidationResult();
                result.Add(new ValidationInfo { PropertyName = "EndDateTime", Message = "The end must come after the start.", ValidationInfoType = ValidationInfoType.Error });
                PlayerView.ShowValidatingErrors(result);
                return;
            }
            // The player is closed before the path is reset, so it no longer shows the previous
            // recording when a new one is fetched.
            PlayerView.CloseMediaInPlayer();
            _videoPath = null;
            try
            {
                var device = Services.Data<ICctvDeviceProxyService>().GetById(_link.DeviceID);
                // An unknown device gives no video, and the handler ends on the no-video display.
                var video = device == null ? null : CctvPreviews.WithDevice(device, adapter => adapter.GetVideo(_link.DeviceChannel, start, end));
                // A temporary file the driver left is used when it exists. Otherwise its bytes, if
                // any, are written to a new file in the temp folder.
                if (video != null && !string.IsNullOrEmpty(video.PathToTmpVideoFile) && File.Exists(video.PathToTmpVideoFile))
                    _videoPath = video.PathToTmpVideoFile;
                else if (video?.Stream != null && video.Stream.Length > 0)
                {
                    // The extension is appended after a dot, so an extension of "mp4" gives a name
                    // like "<guid>.mp4".
                    _videoPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "." + video.Extension);
                    File.WriteAllBytes(_videoPath, video.Stream);
                }
            }
            catch (Exception exception)
            {
                // The exception is only recorded; the path stays null, so the view shows no video.
                LastException = exception;
            }
            if (_videoPath == null)
            {
                PlayerView.ShowNoVideo();
                return;
            }
            PlayerView.SetVideoFilePath(_videoPath);
            // Command states are reapplied here so the save command becomes enabled now that a
            // path exists.
            ApplyCommandStatesToCommandSource();
        }

        /// <summary>Copies the recording to the user's videos, named after the link and its start.</summary>
        public void OnSaveCommand()
        {
            if (_videoPath == null)
                return;
            // The name is the link's name, a space, the chosen start as yyyy-MM-dd HH-mm-ss
            // (hyphens instead of colons, which file names cannot hold) and the recording's
            // extension.
            var target = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyVideos),
                string.Format("{0} {1:yyyy-MM-dd HH-mm-ss}{2}", _link.Name, PlayerView.StartDateTime, Path.GetExtension(_videoPath)));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            // Saving again with the same link and start overwrites the earlier copy.
            File.Copy(_videoPath, target, true);
            // The saved file's full path is shown to the user.
            ViewLoader.ShowInfo(target);
        }

        public void OnPersistInDatabaseCommand()
        {
        }

        public void OnDeleteFromDatabaseCommand()
        {
        }

        public void OnCloseCommand()
        {
            Close();
        }

        public void OnOkCommand()
        {
            Close();
        }

        public void OnCancelCommand()
        {
            Close();
        }

        public override void OnViewClosed()
        {
            // The null check skips disposing when there is no player view.
            PlayerView?.DisposePlayer();
            base.OnViewClosed();
        }
    }
}
