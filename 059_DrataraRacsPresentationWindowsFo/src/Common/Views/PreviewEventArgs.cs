/*
 * Event data that carries a CCTV device channel's view info together with a native window handle,
 * for handlers of an event.
 */
using Dratara.Infrastructure.Cctv.Persistance;
using System;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views {
    public class PreviewEventArgs : EventArgs {
        public CctvDeviceChannelViewInfo CctvDeviceChannelViewInfo;
        public IntPtr ControlHandle { get; set; }
        /// <summary>
        /// Both values are stored exactly as given, with no null check on the info and no check for
        /// a zero handle.
        /// </summary>
        public PreviewEventArgs(CctvDeviceChannelViewInfo cctvDeviceChannelViewInfo, IntPtr controlHandle) {
            CctvDeviceChannelViewInfo = cctvDeviceChannelViewInfo;
            ControlHandle = controlHandle;
        }
    }
}
