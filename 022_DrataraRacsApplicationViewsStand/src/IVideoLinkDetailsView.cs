using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Read-only details of a video link. The object instance is shown by name only, so no instance
    /// list is loaded.
    /// </summary>
    public interface IVideoLinkDetailsView : IDetailsView, IVideoLinkDetailsViewLocalizableElements
    {
        /// <summary>
        /// Event handler
        /// </summary>
        new IVideoLinkDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills control
        /// </summary>
        /// <param name="videoLink"></param>
        void FillControls(VideoLink videoLink);

        /// <summary>
        /// Fills object types
        /// </summary>
        /// <param name="types"></param>
        void FillObjectTypes(IList<Dratara.Domain.Core.Entities.ListItem> types);

        /// <summary>
        /// Fills object instance name
        /// </summary>
        /// <param name="objectInstanceName"></param>
        void FillObjectInstanceName(string objectInstanceName);

        /// <summary>
        /// Fills devices
        /// </summary>
        /// <param name="devices"></param>
        void FillDevices(IList<CctvDevice> devices);

        /// <summary>
        /// Fills preset IDs
        /// </summary>
        /// <param name="presets"></param>
        void FillPresetIDs(IList<CctvDeviceChannelPreset> presets);
    }
}
